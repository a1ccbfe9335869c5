/*
 * A pooled frame-animation model that owns a GameObject with an ActionRenderer child. PlayAction
 * resolves the action and direction, copies the frame settings from effectData's avatar config,
 * and RefreshAvatar has the renderer load the resource. Update turns elapsed time into whole
 * frames at the stage fps, and each frame steps frameIndex. The frameIndex setter clamps the
 * value, pushes it to the renderer, plays that frame's sound, notifies the listener and, on the
 * last frame, runs OnActionComplete, which either wraps or stops and calls back. OnPoolGet shows
 * the object, OnPoolReset resets and detaches it, and OnPoolDispose destroys it.
 */
using System;
using UnityEngine;
using Framework;

namespace Game
{
    // 特效模型，作为角色模型的附件
    public class EffectObject : IPooledObject
    {
        /// <summary>
        /// Shared counter incremented by every constructed instance, so names run effectObject0,
        /// effectObject1 and so on.
        /// </summary>
        public static int GNameIndex = 0;


        protected EffectData _effectData;

        // 动作
        protected int _action;
        // 方向
        protected ActionDirection _direction;

        // 透明度
        protected float _alpha = 1;

        // 当前帧
        protected int _frameIndex;
        // 最大帧号，-1表示未知
        protected int _maxFrameIndex = -1;

        // 循环播放
        protected bool _loop;
        // 播放中
        protected bool _isPlaying;

        // 是否播放声音
        protected bool _soundEffectEnabled = true;

        // 监听器
        protected IObjectListener _listener;

        // 动作资源配置信息
        protected ActionResCFG _actionResCfg;

        // 播放结束回掉
        protected Action _callback;

        protected ActionRenderer _renderer;

        /// <summary>
        /// Total time fed to Update since the last Reset; _currentTime holds only the part not yet
        /// turned into frames.
        /// </summary>
        protected float _updateTime;
        protected float _currentTime;

        protected GameObject _gameObject;
        protected Transform _transform;

        public bool _visible = true;
        public bool visible
        {
            get { return _visible; }
            set
            {
                // An unchanged value returns early and leaves the renderer untouched.
                if (_visible == value)
                    return;
                _visible = value;

                if (_renderer != null)
                {
                    _renderer.visible = _visible;
                }
            }
        }

        public EffectObject()
        {
            name = "effectObject" + GNameIndex++;

            _gameObject = new GameObject(name);
            _transform = _gameObject.transform;

            _renderer = new ActionRenderer();
            // Passing false keeps the renderer's local position, so it sits on this object's
            // transform.
            _renderer.transform.SetParent(_transform, false);

            // Init runs last, so overrides can use the GameObject, transform and renderer.
            Init();
        }

        // 对象名 用于debug
        public string name
        {
            get;
            private set;
        }

        public EffectData effectData
        {
            get { return _effectData; }
            set { _effectData = value; }
        }

        public virtual int action
        {
            get { return _action; }
        }

        public virtual ActionDirection direction
        {
            get { return _direction; }
        }

        public virtual int frameIndex
        {
            get
            {
                return _frameIndex;
            }
            set
            {
                // Equal values return early, so no renderer update, sound or listener call
                // happens.
                if (_frameIndex == value)
                {
                    return;
                }

                // While the frame count is unknown (-1), frame changes are ignored, so an action
                // whose config was not found never advances.
                if (_maxFrameIndex == -1)
                {
                    // 未知长度资源
                    return;
                }
                // With a maximum of 10, setting 12 stores 10, which then triggers completion
                // below.
                if (value > _maxFrameIndex)
                {
                    _frameIndex = _maxFrameIndex;
                }
                else
                {
                    _frameIndex = value;
                }

                _renderer.visible = visible;
                _renderer.frameIndex = _frameIndex;

                PlaySoundEffect();

                if (_listener != null)
                {
                    _listener.OnObjectFrameChanged(_action, _frameIndex);
                }

                // Requiring a maximum above 0 means an action with a single frame (maximum 0)
                // never completes through this path.
                if (_maxFrameIndex > 0 && _frameIndex == _maxFrameIndex)
                {
                    OnActionComplete();
                }
            }
        }

        public virtual int maxFrameIndex
        {
            get
            {
                return _maxFrameIndex;
            }
            set
            {
                _maxFrameIndex = value;
                // Pushed to the renderer at the same time, so it and this object agree on the last
                // frame.
                _renderer.maxFrameIndex = _maxFrameIndex;
            }
        }

        public virtual bool loop
        {
            get { return _loop; }
        }

        public virtual bool isPlaying
        {
            get { return _isPlaying; }
        }

        public virtual bool soundEffectEnabled
        {
            get
            {
                return _soundEffectEnabled;
            }
            set
            {
                _soundEffectEnabled = value;
            }
        }

        public virtual GameObject gameObject
        {
            get { return _gameObject; }
        }

        public virtual Transform transform
        {
            get { return _transform; }
        }

        public ActionRenderer renderer
        {
            get { return _renderer; }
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
                _position = value;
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
                _offset = value;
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
                _rotation = value;
                RefreshRotation();
            }
        }

        public virtual float alpha
        {
            get
            {
                return _alpha;
            }
            set
            {
                _alpha = value;
                RefreshAlpha();
            }
        }

        public virtual string sortingLayer
        {
            get
            {
                return _renderer.sortingLayer;
            }
            set
            {
                _renderer.sortingLayer = value;
            }
        }

        public virtual int sortingIndex
        {
            get
            {
                return _renderer.sortingIndex;
            }
            set
            {
                _renderer.sortingIndex = value;
            }
        }

        public virtual int depth
        {
            get
            {
                return _renderer.depth;
            }
            set
            {
                _renderer.depth = value;
            }
        }

        protected virtual void RefreshPosition()
        {
            Vector3 pos = _position + _offset;
            // The y value is negated when written to the transform: position (10, 20, 0) with
            // offset (0, 5, 0) gives a local position of (10, -25, 0).
            _transform.localPosition = new Vector3(pos.x, -pos.y, pos.z);
        }

        protected virtual void RefreshRotation()
        {
            // Treated as Euler angles in degrees and written as the world rotation, not the local
            // one.
            _transform.rotation = Quaternion.Euler(_rotation);
        }

        protected virtual void RefreshAlpha()
        {
            _renderer.alpha = _alpha;
        }

        public virtual void SetListener(IObjectListener listener)
        {
            _listener = listener;
        }

        public virtual IObjectListener GetListener()
        {
            return _listener;
        }

        protected virtual void Init()
        {
        }

        public virtual void Update(float deltaTime)
        {
            _updateTime += deltaTime;
            _currentTime += deltaTime;
            // At 30 fps, a _currentTime of 0.05 gives 1.5, truncated to 1 frame; the rest stays in
            // _currentTime.
            int frames = (int)(_currentTime * App.stageManager.fps);
            if (frames >= 1)
            {
                // Subtracting interval once per whole frame keeps the leftover time for the next
                // call, and a long deltaTime steps several frames in one loop.
                _currentTime -= App.stageManager.interval * frames;
                while (frames > 0)
                {
                    frames--;
                    UpdateFrame();
                }
            }
        }

        public virtual void UpdateFrame()
        {
            if (_isPlaying)
            {
                // Goes through the frameIndex setter, so each step can play sound, notify the
                // listener and complete the action.
                frameIndex++;
            }
        }

        // 播放动作
        // 如果direction不为NONE，直接使用指定方向
        // 如果direction为NONE，direction要么沿用_direction的方向，要么为DOWN
        public virtual void PlayAction(int action, ActionDirection direction = ActionDirection.NONE, bool loop = true, bool forced = false, Action callback = null)
        {
            // Set before the early return below, so calling again with the same action and
            // direction restarts a stopped playback without changing frame, loop or callback.
            _isPlaying = true;

            if (direction == ActionDirection.NONE)
            {
                direction = _direction;
                if (direction == ActionDirection.NONE)
                {
                    direction = ActionDirection.DOWN;
                }
            }

            int lastAction = _action;
            int lastFrameIndex = 0;

            if (!forced && _action == action)
            {
                if (_direction == direction)
                {
                    // Same action and direction with forced off leaves everything as it is.
                    return;
                }
                // Same action in a new direction keeps the current frame, so turning doesn't
                // restart the animation.
                lastFrameIndex = _frameIndex;
            }

            _action = action;
            _direction = direction;

            _loop = loop;

            _callback = callback;

            // A direction-only change skips this block and keeps the loaded frame settings.
            if (lastAction != _action || forced)
            {
                if (_effectData.avatarRoleResCfg != null)
                {
                    _actionResCfg = _effectData.avatarRoleResCfg.GetAction(_action);
                    if (_actionResCfg != null)
                    {
                        _renderer.frames = _actionResCfg.Frames;
                        // Set through the property so the renderer receives the new maximum too.
                        maxFrameIndex = _actionResCfg.MaxFrame;

                        _renderer.ApplyShaderBlend((ShaderBlendMode)_actionResCfg.BlendModel);
                    }
                }
            }

            if (_listener != null)
            {
                _listener.OnObjectActionStart(_action);
            }

            // A new action starts at frame 0; a turn restores the saved frame. A target equal to
            // the current frame is ignored by the setter.
            frameIndex = lastFrameIndex;

            RefreshAvatar();
        }

        public void StopAction()
        {
            // Only stops UpdateFrame from stepping; the current frame and action stay.
            _isPlaying = false;
        }

        public virtual void RefreshAvatar()
        {
            ActionDirection direction = ActionDirectionUtil.GetCopyDirection(_direction);
            if (direction == _direction)
            {
                // The direction has its own frames, so no flip is needed.
                transform.localScale = new Vector3(1, 1, 1);
            }
            else
            {
                // The copy direction's frames are drawn mirrored on the x axis.
                transform.localScale = new Vector3(-1, 1, 1);
            }
            _renderer.SetAction(_action, direction, null);
            // The url comes from effectData, so PlayAction needs effectData assigned beforehand;
            // EffectObjectFactory sets it.
            _renderer.LoadAction(_effectData.GetAvatarUrl(_action, direction), null, LoadPriority.LV_3, null);
        }

        // 播放声音
        protected virtual void PlaySoundEffect()
        {
            if (!_soundEffectEnabled)
            {
                return;
            }
            if (_actionResCfg != null)
            {
                int soundID = _actionResCfg.GetSoundIDByFrame(_frameIndex);
                // A sound id of 0 means the frame has no sound.
                if (soundID != 0)
                {
                    AudioHelper.PlayRoleObjectEffect(soundID, _effectData.ownerID, 1f);
                }
            }
        }

        // 动作结束
        protected virtual void OnActionComplete()
        {
            if (_loop)
            {
                // Written to the field directly, bypassing the setter, so the wrap itself sends
                // nothing; the next UpdateFrame moves to frame 1.
                _frameIndex = 0;
            }
            else
            {
                _isPlaying = false;
                if (_callback != null)
                {
                    // The callback runs before the listener's completion notice.
                    _callback();
                }

                if (_listener != null)
                {
                    _listener.OnObjectActionComplete(_action);
                }
            }
        }

        public virtual void Reset()
        {
            // The renderer is reset first and stays, so a pooled object can be reused without
            // building a new one.
            _renderer.Reset();

            _action = 0;
            _direction = ActionDirection.NONE;
            _frameIndex = 0;
            _maxFrameIndex = -1;

            _loop = false;
            _isPlaying = false;

            _soundEffectEnabled = true;

            _listener = null;

            _actionResCfg = null;

            _callback = null;

            _updateTime = 0;
            _currentTime = 0;

            _alpha = 1;
            _position = new Vector3();
            _offset = new Vector3();
            _transform.localPosition = new Vector3();
            _transform.rotation = Quaternion.Euler(Vector3.zero);
            _visible = true;
        }

        public virtual void Dispose()
        {
            // Reset runs before teardown because it still uses _renderer and _transform.
            Reset();

            _renderer.Dispose();
            _renderer = null;

            _transform = null;

            GameObject.Destroy(_gameObject);
            _gameObject = null;
        }

        public virtual void OnPoolGet()
        {
            _gameObject.SetActive(true);
        }

        public virtual void OnPoolReset()
        {
            Reset();
            // Detached with false so the local values set by Reset stay unchanged while the object
            // sits in the pool.
            _transform.SetParent(null, false);
            _gameObject.SetActive(false);
        }

        public virtual void OnPoolDispose()
        {
            Dispose();
        }
    }
}
