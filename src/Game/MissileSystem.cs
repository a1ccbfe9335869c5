/*
 * Wraps one pooled MissileParticleSystem for a fighter role and forwards positioning, emission,
 * updating and target removal to it. SetParticleSystem must run first, because every forwarding
 * member dereferences the particle system. It also routes each emitted particle through
 * OnParticleEmited to the callback set by SetParticleEmitedCallback.
 */
using System;
using UnityEngine;
using Framework;
namespace Game
{
	public class MissileSystem : IMissileSystem, IPooledObject
	{
		protected Role _fighter;
		protected MissileParticleSystem _particleSystem;
		protected Action<MissileParticle> _particleEmitedCallback;

		public MissileSystem(){}

		public virtual void SetFighter(Role fighter)
		{
			_fighter = fighter;
		}

		public virtual void SetParticleSystem(MissileParticleSystem particleSystem)
		{
			_particleSystem = particleSystem;
			_particleSystem.SetEmitParticleCallback(OnParticleEmited);
		}

		public virtual void SetParticleEmitedCallback(Action<MissileParticle> callback)
		{
			_particleEmitedCallback = callback;
		}

		protected void OnParticleEmited(MissileParticle particle)
		{
			if(_particleEmitedCallback != null)
				_particleEmitedCallback(particle);
		}

		public virtual bool isAlive { get { return _particleSystem.isAlive; } }
		public void SetPosition(Vector3 position) { _particleSystem.SetPosition(position); }
		public void EmitMissiles() { _particleSystem.EmitParticles(); }
		public void Update(float deltaTime) { _particleSystem.Update(deltaTime); }
		public void RemoveTarget(Role target) { _particleSystem.RemoveTarget(target); }

		public virtual void OnPoolGet(){}
		/// <summary>
		/// The particle system is treated as owned here, so it goes back to the pool along with
		/// this object.
		/// </summary>
		public virtual void OnPoolReset()
		{
			_fighter = null;
			App.objectPoolManager.ReleaseObject(_particleSystem);
			_particleSystem = null;
			_particleEmitedCallback = null;
		}
		public virtual void OnPoolDispose()
		{
			OnPoolReset();
		}
	}
}
