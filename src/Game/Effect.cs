/*
 * Wraps one pooled EffectData and one pooled EffectObject and drives them each frame. Update
 * scales the frame time by playRate and passes it to the effect object unless it is paused.
 * PlayAction gives the effect object this class's OnActionComplete instead of the caller's
 * callback, so subclasses such as OnceEffect can act before that callback runs. OnDead clears
 * isAlive and notifies onDeadCallback. Reset returns both parts to App.objectPoolManager and
 * restores the defaults, and each pool hook leads to Reset.
 */
using System;
using Framework;
using UnityEngine;

namespace Game
{
    // 角色特效类
    public class Effect : IPooledObject
    {
        protected EffectData _effectData;
        protected EffectObject _effectObject;
        protected bool _pauseObject;

        /// <summary>
        /// Multiplier on frame time: 0.5 turns a deltaTime of 0.04 into 0.02, which halves playback
        /// speed.
        /// </summary>
        protected float _playRate = 1;

        protected bool _isAlive = true;

        protected Action _callback;

        public Action<Effect> onDeadCallback;

        public virtual EffectData effectData
        {
            get { return _effectData; }
            set { _effectData = value; }
        }

        public virtual EffectObject effectObject
        {
            get { return _effectObject; }
            set { _effectObject = value; }
        }

        public virtual bool pauseObject
        {
            get { return _pauseObject; }
            set { _pauseObject = value; }
        }

        public virtual float playRate
        {
            get
            {
                return _playRate;
            }
            set
            {
                _playRate = value;
            }
        }

        public virtual bool isAlive
        {
            get
            {
                return _isAlive;
            }
            set
            {
                _isAlive = value;
            }
        }

        public virtual void Update(float deltaTime)
        {
            // Skipping the multiply at exactly 1 leaves deltaTime untouched in the common case.
            if (_playRate != 1)
            {
                deltaTime *= _playRate;
            }

            if (!_pauseObject)
            {
                // effectObject must be assigned before the first unpaused Update, or this call
                // throws NullReferenceException.
                _effectObject.Update(deltaTime);
            }
        }

        public virtual void PlayAction(int action, ActionDirection direction = ActionDirection.NONE, bool loop = true, bool forced = false, Action callback = null)
        {
            _callback = callback;
            effectObject.PlayAction(action, direction, loop, forced, OnActionComplete);
        }

        protected virtual void OnActionComplete()
        {
            if (_callback != null)
            {
                _callback();
            }
        }

        public virtual void OnDead()
        {
            // isAlive is cleared before onDeadCallback runs, so the callback already sees the
            // effect as dead.
            _isAlive = false;
            if (onDeadCallback != null)
            {
                onDeadCallback(this);
            }
        }

        public virtual void Reset()
        {
            // Both parts go back to the pool and the fields are nulled, so this Effect keeps no
            // reference to objects the pool hands out again.
            App.objectPoolManager.ReleaseObject(_effectObject);
            _effectObject = null;

            App.objectPoolManager.ReleaseObject(_effectData);
            _effectData = null;

            _pauseObject = false;

            _playRate = 1;

            _isAlive = true;

            _callback = null;
        }

        public virtual void Dispose()
        {
            Reset();
        }

        public virtual void OnPoolGet()
        {

        }

        public virtual void OnPoolReset()
        {
            Reset();
        }

        public virtual void OnPoolDispose()
        {
            OnPoolReset();
        }
    }
}
