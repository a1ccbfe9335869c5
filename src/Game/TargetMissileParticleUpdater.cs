/*
 * Moves each particle along a straight line from its origin toward the target role's hit position,
 * covering the fraction age / maxAge of the distance, so it arrives when its age reaches maxAge.
 * The line is recomputed on every update, so a moving target is followed.
 */
using UnityEngine;
using Framework;
namespace Game
{
	public class TargetMissileParticleUpdater : BaseParticleUpdater, IMissileTarget
	{
		protected Role _target;

		public TargetMissileParticleUpdater(){}

		public override void UpdateParticle(Particle particle, float deltaTime)
		{
			if(particle.pause)
				return;

			if(_target == null)
			{
				// Losing the target jumps the particle to full age instead of moving it.
				particle.age = particle.maxAge;
				return;
			}

			particle.age += deltaTime;
			if(!particle.originPosition.Equals(_target.roleObject.hitPosition))
			{
				particle.BakLastPosition();
				float deg = MathUtil.GetDeg(particle.originPosition, _target.roleObject.hitPosition);
				particle.rotation.z = -(deg + 90f);
				float dist = MathUtil.GetDistance(particle.originPosition, _target.roleObject.hitPosition);
				// With the target 100 units away, an age of 0.25 and a maxAge of 0.5 put the
				// particle 50 units along the line.
				float dist2 = dist * (particle.age/particle.maxAge);
				Vector2 pt = MathUtil.GetLinePoint2(particle.originPosition, dist2, deg * Mathf.Deg2Rad);
				particle.position = pt;
			}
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
