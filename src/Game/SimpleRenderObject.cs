/*
 * Plays role actions from configuration through one ActionRenderer on its own GameObject. The role
 * resource config, set by id or directly, supplies each action's frame count, frame list, asset
 * URL by direction and blend mode; without it, PlayAction and GotoAndStop only set the action on
 * the renderer and load nothing. During playback OnUpdate advances the renderer one frame per
 * stage-interval tick. On completion OnComplete may stop and dispose before it calls the caller's
 * callback. The renderer is created through a virtual factory so subclasses can change its type,
 * and the pool recycles instances through the OnPool hooks.
 */
using Framework;
using UnityEngine;
using System;

namespace Game
{
    public class SimpleRenderObject : IPooledObject
    {
        /// <summary>
        /// Taken from the pool by CreateRenderer and released only in Dispose; a null value marks a
        /// disposed object.
        /// </summary>
        protected ActionRenderer _renderer;

        protected bool _isPlaying;
        protected bool _loop;
        protected Action _callback;
        protected Action _loadCallback;

        protected bool _autoDispose;
        protected bool _autoStop = true;
        /// <summary>
        /// _roleResCfg drives all asset loading in PlayAction and GotoAndStop; _roleResID only
        /// records the id the config was looked up from.
        /// </summary>
        protected int _roleResID;
        protected RoleResCFG _roleResCfg;
        /// <summary>
        /// Config of the action started last; every PlayAction and GotoAndStop refreshes it while a
        /// role config is present.
        /// </summary>
        protected ActionResCFG _actionResCfg;


        /// <summary>
        /// CreateRenderer is virtual and called here, so an override runs before any derived
        /// constructor body. Reset later installs textureExtShader, so after the first pool cycle
        /// the shader differs from the UI shader set here.
        /// </summary>
        public SimpleRenderObject()
        {
            _gameObject = new GameObject("simpleRenderObject");

            _transform = _gameObject.transform;
            CreateRenderer();
            _renderer.lockDepth = true;

            _renderer.transform.SetParent(_transform, false);

            _renderer.material.shader = ShaderHelper.GetShader(ShaderHelper.textureExtUIShader);
            _renderer.sortingLayer = "Default";

            _temScale = _transform.localScale;
        }

        protected virtual void CreateRenderer()
        {
            _renderer = App.objectPoolManager.GetObject<ActionRenderer>();
        }

        /// <summary>
        /// frameIndex restarts at 0, and the loop flag is read at this moment. If the role config
        /// has no entry for the action, the renderer's asset is cleared. Without a role config, no
        /// asset is loaded or cleared.
        /// </summary>
        public virtual void PlayAction(int action, ActionDirection direction = ActionDirection.NONE, Action callback = null)
        {
            _gameObject.SetActive(true);
            _callback = callback;
            _renderer.SetAction(action, direction, OnComplete);
            _renderer.loop = _loop;
            _renderer.frameIndex = 0;

            App.timerManager.RegisterLoop(App.stageManager.interval, OnUpdate);
            _isPlaying = true;

            if (_roleResCfg != null)
            {
                _actionResCfg = _roleResCfg.GetAction(action);
                if (_actionResCfg != null)
                {
                    _renderer.maxFrameIndex = _actionResCfg.MaxFrame;
                    _renderer.frames = _actionResCfg.Frames;
                    // Loads the asset for this action and direction at LV_2 priority and hands it
                    // the current loadCallback.
                    _renderer.LoadAction(_roleResCfg.GetActionUrl(action, direction), null, LoadPriority.LV_2, _loadCallback);
                    // BlendModel is stored as a number in the config and cast to ShaderBlendMode.
                    _renderer.ApplyShaderBlend((ShaderBlendMode)_actionResCfg.BlendModel);
                }
                else
                {
                    _renderer.SetActionAsset(null);
                }
            }
        }

        /// <summary>
        /// Shows one still frame. Stopping first drops any callback and the update loop, and
        /// neither is restarted, so isPlaying stays false. The stage manager converts the frame
        /// argument from base frames to current frames before use, and the caller's loadCallback is
        /// not used here.
        /// </summary>
        public virtual void GotoAndStop(int action, ActionDirection direction = ActionDirection.NONE, int frame = 0)
        {
            StopAction();

            int currentFrame = App.stageManager.BaseFramesToCurrentFrames(frame);

            _gameObject.SetActive(true);
            _renderer.SetAction(action, direction, OnComplete);
            _renderer.loop = false;
            _renderer.frameIndex = currentFrame;

            if (_roleResCfg != null)
            {
                _actionResCfg = _roleResCfg.GetAction(action);
                if (_actionResCfg != null)
                {
                    _renderer.maxFrameIndex = _actionResCfg.MaxFrame;
                    _renderer.frames = _actionResCfg.Frames;
                    _renderer.LoadAction(_roleResCfg.GetActionUrl(action, direction), null, LoadPriority.LV_2, delegate
                    {
                        // The converted frame is set again once the asset finishes loading, on top
                        // of the immediate assignment above.
                        _renderer.frameIndex = currentFrame;
                    });
                    _renderer.ApplyShaderBlend((ShaderBlendMode)_actionResCfg.BlendModel);
                }
                else
                {
                    _renderer.SetActionAsset(null);
                }
            }
        }

		/// <summary>
		/// Goes through the renderer property, so an override of it is used; does nothing once the
		/// renderer is gone.
		/// </summary>
		public void SetShader(){
            if (renderer == null){return;}
            renderer.SetShader();
        }

        /// <summary>
        /// Clears the renderer's asset and drops the pending callback without running it. Each part
        /// is null-checked, so it also runs after the renderer or the GameObject is gone.
        /// </summary>
        public virtual void StopAction()
        {
            App.timerManager.Unregister(OnUpdate);
            if (_renderer != null)
            {
                _renderer.SetActionAsset(null);
            }
            if (_gameObject != null)
            {
                _gameObject.SetActive(false);
            }
            _isPlaying = false;
            _callback = null;
        }

        /// <summary>
        /// Advances one renderer frame per tick of the stage interval; if the renderer has been
        /// released, the loop stops itself.
        /// </summary>
        protected virtual void OnUpdate()
        {
            if (_renderer != null)
            {
                _renderer.NextFrame();
            }
            else
            {
                StopAction();
            }
        }

        /// <summary>
        /// The callback is captured before StopAction clears it, so it still runs last, even after
        /// an auto dispose.
        /// </summary>
        protected virtual void OnComplete()
        {
            Action callback = _callback;
            if (_autoStop)
            {
                StopAction();
            }
            if (_autoDispose)
            {
                Dispose();
            }
            if (callback != null)
            {
                callback();
            }
        }

        public virtual ActionRenderer renderer
        {
            get
            {
                return _renderer;
            }
        }

        public virtual bool isPlaying
        {
            get
            {
                return _isPlaying;
            }
        }

        public virtual Action loadCallback
        {
            get
            {
                return _loadCallback;
            }

            set
            {
                this._loadCallback = value;
            }
        }

        public virtual bool autoStop
        {
            get
            {
                return _autoStop;
            }

            set
            {
                this._autoStop = value;
            }
        }

        public virtual bool autoDispose
        {
            get
            {
                return _autoDispose;
            }

            set
            {
                this._autoDispose = value;
            }
        }

        public virtual bool loop
        {
            get
            {
                return _loop;
            }

            set
            {
                this._loop = value;
            }
        }

        public virtual int roleResID
        {
            get
            {
                return _roleResID;
            }

            set
            {
                _roleResID = value;
                // Setting the id also looks the config up in the RoleResCFG table, while setting
                // roleResCfg directly leaves the id unchanged.
                _roleResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", _roleResID);
            }
        }

        public virtual RoleResCFG roleResCfg
        {
            get
            {
                return _roleResCfg;
            }

            set
            {
                this._roleResCfg = value;
            }
        }

        /// <summary>
        /// Alias for roleResID, so setting it also loads the config.
        /// </summary>
        public int avatarID
        {
            get
            {
                return roleResID;
            }

            set
            {
                roleResID = value;
            }
        }

        protected GameObject _gameObject;
        protected Transform _transform;

        public virtual GameObject gameObject
        {
            get
            {
                return _gameObject;
            }
        }

        public virtual Transform transform
        {
            get
            {
                return _transform;
            }
        }

        /// <summary>
        /// Both sorting properties pass straight through to the Unity renderer held by the
        /// ActionRenderer.
        /// </summary>
        public virtual String sortingLayer
        {
            get
            {
                return _renderer.renderer.sortingLayerName;
            }

            set
            {
                _renderer.renderer.sortingLayerName = value;
            }
        }

        public virtual Int32 sortingOrder
        {
            get
            {
                return _renderer.renderer.sortingOrder;
            }

            set
            {
                _renderer.renderer.sortingOrder = value;
            }
        }

        protected Vector3 _position;

        public virtual Vector3 position
        {
            get
            {
                return _position;
            }

            set
            {
                this._position = value;
                RefreshPosition();
            }
        }

        protected Vector3 _offset;

        public virtual Vector3 offset
        {
            get
            {
                return _offset;
            }

            set
            {
                this._offset = value;
                RefreshPosition();
            }
        }

        protected Vector3 _rotation;

        public virtual Vector3 rotation
        {
            get
            {
                return _rotation;
            }

            set
            {
                this._rotation = value;
                RefreshRotation();
            }
        }

        protected Vector3 _temScale;
        protected float _scale;

        public virtual float scale
        {
            get
            {
                return _scale;
            }

            set
            {
                this._scale = value;
                RefreshScale();
            }
        }

        protected float _alpha = 1;

        public virtual float alpha
        {
            get
            {
                return _alpha;
            }

            set
            {
                if (_alpha != value)
                {
                    _alpha = value;
                    RefreshAlpha();
                }
            }
        }

        /// <summary>
        /// The local position is position plus offset with y negated: position (3, 4, 0) with
        /// offset (0, -1, 0) gives (3, -3, 0).
        /// </summary>
        protected virtual void RefreshPosition()
        {
            Vector3 pos = this._position + this._offset;
            _transform.localPosition = new Vector3(pos.x, -pos.y, pos.z);
        }

        protected virtual void RefreshRotation()
        {
            _transform.rotation = Quaternion.Euler(_rotation);
        }

        /// <summary>
        /// Multiplies the base scale captured in the constructor: a base of (1, 1, 1) with scale
        /// 0.5 gives (0.5, 0.5, 0.5).
        /// </summary>
        protected virtual void RefreshScale()
        {
            _transform.localScale = _temScale * _scale;

        }

        protected virtual void RefreshAlpha()
        {
            // The setter calls this only when the value changes.
            _renderer.alpha = _alpha;
        }

        /// <summary>
        /// The filter is stored on the renderer; SetGray(false) passes null here.
        /// </summary>
        public virtual void ApplyColorFilter(ColorFilter colorFilter)
        {
            _renderer.colorFilter = colorFilter;
        }

        //修改角色颜色
        public virtual void SetColor(string colorStr){
            // Only the exact string "red" picks the red filter; any other value, null included,
            // gives yellow.
            if(colorStr == "red"){
                ApplyColorFilter(RoleSetting.ROLE_RED_FILTER);
            }else{
                ApplyColorFilter(RoleSetting.ROLE_YELLOW_FILTER);
            }
        }


        public virtual void SetGray(bool isGray)
        {
            if (isGray)
            {
                ApplyColorFilter(RoleSetting.GRAY_FILTER);
            }
            else
            {
                ApplyColorFilter(null);
            }
        }

        /// <summary>
        /// Stops first, then clears the role config and id, so a reused object needs roleResID or
        /// roleResCfg again before PlayAction loads anything. Position, offset and scale are kept.
        /// </summary>
        public virtual void Reset()
        {
            StopAction();
            _callback = null;
            _loadCallback = null;
            _autoStop = true;
            _autoDispose = false;

            _loop = false;
            _renderer.Reset();
            _renderer.lockDepth = true;
            _renderer.material.shader = ShaderHelper.GetShader(ShaderHelper.textureExtShader);

            _roleResID = 0;
            _roleResCfg = null;
            _actionResCfg = null;
            _alpha = 1f;
            _transform.rotation = Quaternion.Euler(Vector3.zero);
        }

        public virtual void Dispose()
        {
            // A disposed object has no renderer left, so a second Dispose does nothing.
            if (_renderer == null)
            {
                return;
            }
            Reset();
            if (_renderer != null)
            {
                App.objectPoolManager.ReleaseObject(_renderer);
                _renderer = null;
            }
            if (_gameObject != null)
            {
                GameObject.Destroy(_gameObject);
                _gameObject = null;
            }
            _transform = null;
        }

        /// <summary>
        /// Pool hook on reuse: shows the GameObject that OnPoolReset hid.
        /// </summary>
        public virtual void OnPoolGet()
        {
            _gameObject.SetActive(true);
        }

        /// <summary>
        /// Pool hook on return: resets state, detaches the object from any parent and hides it.
        /// </summary>
        public virtual void OnPoolReset()
        {
            Reset();
            _transform.SetParent(null, false);
            _gameObject.SetActive(false);
        }

        /// <summary>
        /// Pool hook on final discard: hands the renderer back to the pool and destroys the
        /// GameObject.
        /// </summary>
        public virtual void OnPoolDispose()
        {
            Dispose();
        }
    }
}
