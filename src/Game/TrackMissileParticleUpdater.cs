/*
 * Snaps each unpaused particle to the target role's current position on every update, saving the
 * previous position first, while its age keeps advancing.
 */
using UnityEngine;
using Framework;
namespace Game
{
	public class TrackMissileParticleUpdater : BaseParticleUpdater, IMissileTarget
	{
		protected Role _target;

		public TrackMissileParticleUpdater(){}

		public override void UpdateParticle(Particle particle, float deltaTime)
		{
			if(particle.pause)
				return;
			
			particle.age += deltaTime;

			// Without a target the particle stays where it is but still ages.
			if(_target == null)
			{
				return;
			}

			particle.BakLastPosition();
			particle.position = _target.roleObject.position;
		}

		public void SetTarget(Role target) { _target = target; }
		public void RemoveTarget(Role target)
		{
			if(_target == target)
			{
				_target = null;
			}
		}

		public override void Reset()
		{
			base.Reset();
			_target = null;
		}
	}
}
