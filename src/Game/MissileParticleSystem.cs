/*
 * Adds missile behaviour to the generic particle system: a callback fired for each added particle,
 * target removal forwarded to updaters that handle targets, and pool hooks that release the
 * particles and clear state.
 */
using System;
using Framework;
namespace Game
{
	public class MissileParticleSystem : ParticlesSystem, IPooledObject
	{
		private Action<MissileParticle> _emitParticleCallback;
		public MissileParticleSystem(){}

		public virtual void SetEmitParticleCallback(Action<MissileParticle> callback)
		{
			_emitParticleCallback = callback;
		}

		public virtual void EmitParticles()
		{
			Start();
		}

		public virtual void RemoveTarget(Role target)
		{
			// Only updaters implementing IMissileTarget are told; others are skipped.
			foreach(IParticleUpdater updater in _updaters)
			{
				if(updater is IMissileTarget)
				{
					(updater as IMissileTarget).RemoveTarget(target);
				}
			}
		}

		public override void AddParticle (Particle particle)
		{
			base.AddParticle (particle);
			if(_emitParticleCallback != null)
			{
				// The as cast passes null when the particle is not a MissileParticle.
				_emitParticleCallback(particle as MissileParticle);
			}
		}

		public override void Reset ()
		{
			// Particles go back to the object pool before base.Reset runs.
			foreach(var particle in _particles)
			{
				App.objectPoolManager.ReleaseObject(particle);
			}
			_emitParticleCallback = null;
			base.Reset ();
		}

		public virtual void OnPoolGet(){}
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
