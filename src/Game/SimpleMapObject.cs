/*
 * Shows one role animation on its own GameObject, built from a pooled RoleData and
 * SimpleRoleObject that share an avatar owned here. PlayAction starts the role object and
 * registers OnUpdate at the stage interval to advance frames, while GotoAndStop shows one frame
 * without registering updates. When the role object reports completion, OnComplete stops and
 * disposes when so configured, then runs the caller's callback if one was given. Transform, alpha
 * and colour-filter setters forward to the transform or to the role object, and the pool drives
 * reuse through OnPoolGet, OnPoolReset and OnPoolDispose.
 */
using Framework;
using UnityEngine;
using System;

namespace Game
{
    public class SimpleMapObject : IPooledObject
    {
        /// <summary>
        /// The RoleData and SimpleRoleObject come from the pool and go back in Dispose. The avatar
        /// is a plain instance created in the constructor and shared with the role data.
        /// </summary>
        protected RoleData _roleData;
        protected RoleAvatar _avatar;
        protected SimpleRoleObject _roleObject;

        protected bool _loop;

        protected bool _isPlaying;
        protected Action _callback;
        protected Action _loadCallback;

        /// <summary>
        /// Defaults to false here and in Reset, so completion neither unregisters the update loop
        /// nor hides the object unless this is set.
        /// </summary>
        protected bool _autoStop;
        protected bool _autoDispose;

        /// <summary>
        /// The GameObject starts hidden and becomes visible through PlayAction, GotoAndStop or
        /// OnPoolGet.
        /// </summary>
        public SimpleMapObject()
        {
            _gameObject = new GameObject("simpleMapObject");
            _gameObject.SetActive(false);

            _transform = _gameObject.transform;

            _avatar = new RoleAvatar();

            _roleData = App.objectPoolManager.GetObject<RoleData>();
            _roleData.avatar = _avatar;

            _roleObject = App.objectPoolManager.GetObject<SimpleRoleObject>();
            _roleObject.roleData = _roleData;
            _roleObject.transform.SetParent(_transform, false);
            _temScale = _transform.localScale;
        }

        /// <summary>
        /// The loop flag is read at this moment, so a later change to loop applies only to the next
        /// play.
        /// </summary>
        public virtual void PlayAction(int action, ActionDirection direction = ActionDirection.NONE, Action callback = null)
        {
            _gameObject.SetActive(true);
            _callback = callback;
            _roleObject.PlayAction(action, direction, _loop, true, OnComplete);

            App.timerManager.RegisterLoop(App.stageManager.interval, OnUpdate);
            _isPlaying = true;
        }

        /// <summary>
        /// Stopping drops the pending callback without running it and unregisters the per-tick
        /// update.
        /// </summary>
        public virtual void StopAction()
        {
            App.timerManager.Unregister(OnUpdate);
            if (_gameObject != null)
            {
                _gameObject.SetActive(false);
            }
            _isPlaying = false;
            _callback = null;
        }

        /// <summary>
        /// StopAction hides the object, so it is shown again after it.
        /// </summary>
        public virtual void GotoAndStop(int action, ActionDirection direction = ActionDirection.NONE, int frame = 0)
        {
            StopAction();

            _gameObject.SetActive(true);

            _roleObject.PlayAction(action, direction, _loop, true, OnComplete);
            // Set after PlayAction has started the action. No update loop is registered, so the
            // frame stays where it is put and isPlaying stays false.
            _roleObject.frameIndex = frame;
        }

        /// <summary>
        /// Advances one frame per tick of the stage interval; if the role object has been released,
        /// the loop stops itself.
        /// </summary>
        protected virtual void OnUpdate()
        {
            if (_roleObject != null)
            {
                _roleObject.UpdateFrame();
            }
            else
            {
                StopAction();
            }
        }

        /// <summary>
        /// The callback is read before StopAction clears it and before Reset nulls it. It therefore
        /// still runs, as the last step, after an auto stop or an auto dispose.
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

        public virtual void RefreshAvatar()
        {
            if (_roleObject != null)
            {
                _roleObject.RefreshAvatar();
            }
        }

        /// <summary>
        /// Does nothing until the role object has an action view.
        /// </summary>
        public virtual void RefreshSortingOrder()
        {
            if (_roleObject != null && _roleObject.actionView != null)
            {
                _roleObject.actionView.RefreshSortingOrder();
            }
        }

        public virtual RoleAvatar avatar
        {
            get
            {
                return _avatar;
            }

            set
            {
                // Copies into the owned avatar instead of replacing it, so the role data keeps
                // pointing at the same instance.
                this._avatar.Copy(value);
            }
        }

        public virtual SimpleRoleObject roleObject
        {
            get
            {
                return _roleObject;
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
                // Applied to the role object's action view at once, so that view must already
                // exist.
                _roleObject.actionView.loadCallback = _loadCallback;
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

        protected virtual void RefreshPosition()
        {
            Vector3 pos = this._position + this._offset;
            _transform.localPosition = new Vector3(pos.x, -pos.y, pos.z);
        }

        protected virtual void RefreshRotation()
        {
            _transform.rotation = Quaternion.Euler(_rotation);
        }

        protected virtual void RefreshScale()
        {
            _transform.localScale = _temScale * _scale;
        }

        /// <summary>
        /// Alpha is delegated to the role object; the setter skips this call when the value is
        /// unchanged.
        /// </summary>
        protected virtual void RefreshAlpha()
        {
            _roleObject.alpha = _alpha;
        }

        public virtual void ApplyColorFilter(ColorFilter colorFilter)
        {
            _roleObject.ApplyColorFilter(colorFilter);
        }

        /// <summary>
        /// Passing null removes the filter, so turning gray off also clears a filter set through
        /// ApplyColorFilter.
        /// </summary>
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
        /// Clears the role data and the role object in place for reuse; position, offset and scale
        /// stay as they were last set.
        /// </summary>
        public virtual void Reset()
        {
            StopAction();
            _callback = null;
            _loadCallback = null;
            _autoStop = false;
            _autoDispose = false;

            _loop = false;
            _roleData.Reset();
            _roleObject.Reset();
            _alpha = 1f;
            _transform.rotation = Quaternion.Euler(Vector3.zero);
        }

        /// <summary>
        /// The avatar is only dropped, not pooled, since the constructor created it rather than
        /// taking it from the pool. The transform reference is cleared before the GameObject is
        /// destroyed.
        /// </summary>
        public virtual void Dispose()
        {
            Reset();
            App.objectPoolManager.ReleaseObject(_roleData);
            _roleData = null;
            App.objectPoolManager.ReleaseObject(_roleObject);
            _roleObject = null;
            _avatar = null;
            _transform = null;
            GameObject.Destroy(_gameObject);
            _gameObject = null;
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
        /// Pool hook on final discard: hands the pooled parts back and destroys the GameObject.
        /// </summary>
        public virtual void OnPoolDispose()
        {
            Dispose();
        }
    }
}
