/*
 * Follows the same lifecycle as Effect, but over EffectData3D and EffectObject3D. Update scales
 * time by playRate and ticks the 3D object unless it is paused. PlayAction sends completion
 * through the overridable OnActionComplete before the caller's callback runs. OnDead marks the
 * effect dead and notifies onDeadCallback. Reset gives the data and then the object back to
 * App.objectPoolManager, and restores playRate 1, isAlive true, no pause and no callback; the pool
 * reset and dispose hooks both run it.
 */
using System;
using Framework;
using UnityEngine;

namespace Game
{
    // 角色特效类
    public class Effect3D : IPooledObject
    {
        protected EffectData3D _effectData;
        protected EffectObject3D _effectObject;
        protected bool _pauseObject;

        protected float _playRate = 1;

        protected bool _isAlive = true;

        protected Action _callback;

        public Action<Effect3D> onDeadCallback;

        public virtual EffectData3D effectData
        {
            get { return _effectData; }
            set { _effectData = value; }
        }

        public virtual EffectObject3D effectObject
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
            if (_playRate != 1)
            {
                // A playRate of 2 turns a deltaTime of 0.02 into 0.04, so frames advance twice as
                // fast.
                deltaTime *= _playRate;
            }

            if (!_pauseObject)
            {
                _effectObject.Update(deltaTime);
            }
        }

        public virtual void PlayAction(int action, ActionDirection direction = ActionDirection.NONE, bool loop = true, bool forced = false, Action callback = null)
        {
            // Each call replaces the stored callback, so if PlayAction is called again before
            // completion, only the latest callback runs.
            _callback = callback;
            // The effect object receives OnActionComplete, not the caller's callback, so an
            // override can run first.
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
            _isAlive = false;
            // The flag is set before the callback runs, so handlers that read isAlive get false.
            if (onDeadCallback != null)
            {
                onDeadCallback(this);
            }
        }

        public virtual void Reset()
        {
            App.objectPoolManager.ReleaseObject(_effectData);
            _effectData = null;

            App.objectPoolManager.ReleaseObject(_effectObject);
            _effectObject = null;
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
