/*
 * Wraps one pooled frame effect in its own GameObject and drives it from the timer manager.
 * PlayEffect configures the effect object, schedules an avatar refresh one frame later and
 * registers OnUpdate at the stage interval; each tick then advances the effect. When the effect
 * reports completion, OnComplete stops it, disposes it or just reports to the caller, depending on
 * autoStop and autoDispose. Position, offset, rotation and scale setters write straight to the
 * wrapper's transform, with the y axis flipped. The pool calls OnPoolReset when an instance is
 * returned, OnPoolGet when it is reused and OnPoolDispose when it is finally discarded.
 */
using Framework;
using UnityEngine;
using System;

namespace Game
{
    /// <summary>
    /// Pooled wrapper that plays one frame effect under its own GameObject; the effect data and
    /// effect object come from the pool, are kept through Reset and are handed back in Dispose.
    /// </summary>
    public class SimpleEffectObject : IPooledObject
    {
        /// <summary>
        /// Both are taken from the object pool in the constructor and kept across Reset. They are
        /// released only in Dispose, after which both fields are null.
        /// </summary>
        protected EffectData3D _effectData;
        protected EffectObject3D _effectObject;

        /// <summary>
        /// Set by PlayEffect and cleared by StopEffectInner. It guards StopEffectInner, so the
        /// update unregister and the callback happen once per play.
        /// </summary>
        protected bool _isPlaying;
        /// <summary>
        /// Copied to the effect object only when PlayEffect runs, so changing loop during a play
        /// has no effect until the next play.
        /// </summary>
        protected bool _loop;
        /// <summary>
        /// Defaults to true, and Reset restores true; while it is true, completion stops and hides
        /// the effect.
        /// </summary>
        protected bool _autoStop = true;
        protected bool _perspective;
        protected bool _isDirectionEffect;
        protected float _alpha = 1f;
        /// <summary>
        /// Completion callback for the current play; InvokeCallback consumes it and Reset clears
        /// it.
        /// </summary>
        protected Action _callback;
        /// <summary>
        /// Handed to the effect object on each PlayEffect, so it must be set before the play it is
        /// meant for.
        /// </summary>
        protected Action _loadCallback;

        protected bool _autoDispose;

        /// <summary>
        /// The flags still hold their field defaults here, so the effect object starts with
        /// perspective and direction off. The base local scale is captured last, and the scale
        /// setter multiplies it.
        /// </summary>
        public SimpleEffectObject()
        {
            _gameObject = new GameObject("simpleEffectObject");

            _transform = _gameObject.transform;

            _effectData = App.objectPoolManager.GetObject<EffectData3D>();
            _effectObject = App.objectPoolManager.GetObject<EffectObject3D>();

            _effectObject.lockSorting = true;
            _effectObject.perspective = _perspective;
            _effectObject.isDirectionEffect = _isDirectionEffect;
            _effectObject.effectData = _effectData;

            _effectObject.transform.SetParent(_transform, false);
            _temScale = _transform.localScale;
        }

        /// <summary>
        /// Does nothing once the effect object has been released or while it has no renderer.
        /// </summary>
        public void SetPlayOnAwake(bool b){
            if(_effectObject == null){return;}
            if(_effectObject.renderer == null){return;}
            _effectObject.renderer._bPlayOnAwake = b;
        }


        /// <summary>
        /// maxFrameIndex is read from the effect data's effectResCfg, which must be available when
        /// this runs. Direction is written only when isDirectionEffect is true; otherwise the
        /// effect object keeps whatever direction it had.
        /// </summary>
        public virtual void PlayEffect(Action callback = null, ActionDirection direction = ActionDirection.NONE)
        {
            _gameObject.SetActive(true);

            _isPlaying = true;
            _callback = callback;

            _effectObject.loop = _loop;
            _effectObject.callback = OnComplete;
            _effectObject.maxFrameIndex = _effectData.effectResCfg.maxFrame;
            _effectObject.updateTime = 0;

            if (_isDirectionEffect)
            {
                _effectObject.direction = direction;
            }

            _effectObject.loadCallback = _loadCallback;

            // The avatar refresh runs through the timer manager one frame later, not inside this
            // call.
            App.timerManager.RegisterFrameOnce(1, () =>
            {
                _effectObject.RefreshAvatar();
            });

            // Ticks at the stage interval until StopEffectInner unregisters this same OnUpdate.
            App.timerManager.RegisterLoop(App.stageManager.interval, OnUpdate);
        }

        public virtual void StopEffect()
        {
            StopEffectInner();
        }

        #region 兼容接口

        /// <summary>
        /// Keeps the action-style interface for callers: the action id is ignored, and only
        /// direction and callback are passed on.
        /// </summary>
        public void PlayAction(int action, ActionDirection direction = ActionDirection.NONE, Action callback = null)
        {
            PlayEffect(callback, direction);
        }

        public void StopAction()
        {
            StopEffect();
        }

        #endregion

        /// <summary>
        /// Returns at once when nothing is playing, so a second stop, or a Reset on an idle object,
        /// neither resets the renderer's action data nor runs the callback.
        /// </summary>
        protected void StopEffectInner()
        {
            if (!_isPlaying)
            {
                return;
            }
            App.timerManager.Unregister(OnUpdate);

            if (_effectObject != null)
            {
                _effectObject.renderer.ResetActionData();
            }
            if (_gameObject != null)
            {
                _gameObject.SetActive(false);
            }

            _isPlaying = false;

            // The callback is cleared before it runs, so a new callback set by it is kept;
            // OnComplete calls InvokeCallback itself only when autoStop is off.
            InvokeCallback();
        }

        /// <summary>
        /// Advances the effect by Time.deltaTime, although it is scheduled at the stage interval.
        /// If the effect object is gone, it stops the play instead.
        /// </summary>
        protected virtual void OnUpdate()
        {
            if (_effectObject != null)
            {
                _effectObject.Update(Time.deltaTime);
            }
            else
            {
                StopEffect();
            }
        }

        /// <summary>
        /// Dispose runs Reset, which sets _autoStop back to true, so the flag is read into stopped
        /// before anything else. With autoStop off and autoDispose on, the callback runs inside
        /// Dispose's StopEffect; the InvokeCallback below then finds it already cleared.
        /// </summary>
        protected virtual void OnComplete()
        {
            bool stopped = _autoStop;
            if (stopped)
            {
                StopEffectInner();
            }
            if (_autoDispose)
            {
                Dispose();
            }
            if (!stopped)
            {
                InvokeCallback();
            }
        }

        /// <summary>
        /// Reads the callback into a local and clears the field first, so a callback that sets a
        /// new _callback keeps it.
        /// </summary>
        protected void InvokeCallback()
        {
            Action callback = _callback;
            this._callback = null;
            if (callback != null)
            {
                callback();
            }
        }

        public virtual EffectData3D effectData
        {
            get
            {
                return _effectData;
            }
        }

        /// <summary>
        /// Reads and writes the avatar id on the same effect data instance that the constructor
        /// gave to the effect object.
        /// </summary>
        public virtual int avatarID
        {
            get
            {
                return _effectData.avatarID;
            }

            set
            {
                _effectData.avatarID = value;
            }
        }

        public virtual EffectObject3D effectObject
        {
            get
            {
                return _effectObject;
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

        public virtual bool perspective
        {
            get
            {
                return _perspective;
            }

            set
            {
                this._perspective = value;
                // Also pushes the value to the live effect object, so this setter must not be used
                // after Dispose has released it.
                _effectObject.perspective = value;
            }
        }

        public virtual bool isDirectionEffect
        {
            get
            {
                return _isDirectionEffect;
            }

            // Like perspective, this is pushed to the live effect object at once, so it needs that
            // object not yet released.
            set
            {
                this._isDirectionEffect = value;
                _effectObject.isDirectionEffect = value;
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

        /// <summary>
        /// _temScale is the transform's local scale at construction. _scale starts at 0 but reaches
        /// the transform only when the scale setter runs.
        /// </summary>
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

        public virtual float alpha
        {
            get
            {
                return _alpha;
            }

            set
            {
                // RefreshAlpha runs only when the value actually changes; in this class it does
                // nothing.
                if (_alpha != value)
                {
                    _alpha = value;
                    RefreshAlpha();
                }
            }
        }

        /// <summary>
        /// The local position is position plus offset with y negated: position (10, 20, 0) and
        /// offset (0, 5, 0) give localPosition (10, -25, 0).
        /// </summary>
        protected virtual void RefreshPosition()
        {
            Vector3 position = this._position + this._offset;
            _transform.localPosition = new Vector3(position.x, -position.y, position.z);
        }

        /// <summary>
        /// Sets the world rotation, not the local one, from Euler angles in degrees.
        /// </summary>
        protected virtual void RefreshRotation()
        {
            _transform.rotation = Quaternion.Euler(_rotation);
        }

        /// <summary>
        /// Multiplies the captured base scale: a base of (1, 1, 1) with scale 2 gives (2, 2, 2).
        /// </summary>
        protected virtual void RefreshScale()
        {
            _transform.localScale = _temScale * _scale;
        }

        protected virtual void RefreshAlpha()
        {
        }


        /// <summary>
        /// Each name is looked up with Transform.Find under this object. If either lookup finds
        /// nothing, the .gameObject access throws before anything is destroyed; otherwise both
        /// objects are destroyed after time seconds.
        /// </summary>
        public void DestoryDelay(float time, String desName1, String desName2)
        {
            var pd = _transform.Find(desName1).gameObject;
            var pd_2 = _transform.Find(desName2).gameObject;
            GameObject.Destroy(pd, time);
            GameObject.Destroy(pd_2, time);
        }

        /// <summary>
        /// Stops first, which still fires the pending callback if a play is active, then restores
        /// the flag defaults. Position, offset and scale are left alone, so a pooled instance keeps
        /// its last placement until they are set again.
        /// </summary>
        public virtual void Reset()
        {
            StopEffect();
            _callback = null;
            _loadCallback = null;
            _autoStop = true;
            _loop = false;
            _perspective = false;
            _isDirectionEffect = false;
            _autoDispose = false;

            // Resets the effect object in place, so a pooled instance plays again.
            _effectObject.Reset();
            _effectObject.lockSorting = true;
            _effectObject.perspective = _perspective;
            _alpha = 1f;
            _transform.rotation = Quaternion.Euler(Vector3.zero);
        }

        /// <summary>
        /// Reset runs first, so the effect object goes back to the pool already cleared. The
        /// GameObject is destroyed rather than pooled.
        /// </summary>
        public virtual void Dispose()
        {
            Reset();
            App.objectPoolManager.ReleaseObject(_effectData);
            _effectData = null;
            App.objectPoolManager.ReleaseObject(_effectObject);
            _effectObject = null;
            GameObject.Destroy(_gameObject);
            _gameObject = null;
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
        /// Pool hook on final discard: hands the pooled parts back and destroys the GameObject.
        /// </summary>
        public virtual void OnPoolDispose()
        {
            Dispose();
        }
    }
}
