/*
 * Emits one missile particle aimed at a target role's hit position. Its spawn point, facing and
 * lifetime are derived from the emitter position, the target and the speed, so SetTarget must run
 * before emitting.
 */
using UnityEngine;
using Framework;
using FairyGUI;

namespace Game
{
	public class TargetMissileParticleEmitter : PointParticleEmitter
	{
		protected Role _target;
		protected float _speed;
		
		public TargetMissileParticleEmitter()
		{
			
		}
		
		public override Particle EmitParticle()
		{
			if(_generator == null)
			{
				return null;
			}
			
			Particle particle = _generator.GenerateParticle();

			if(!_position.Equals(_target.roleObject.hitPosition))
			{
				Vector2 pos = MathUtil.GetLinePoint(_position, _target.roleObject.hitPosition, 50f);
				
				particle.originPosition = pos;
				particle.position = pos;
				
				float deg = MathUtil.GetDeg(particle.originPosition, _target.roleObject.hitPosition);
				particle.rotation.z = -(deg+90);
				
				float dis = MathUtil.GetDistance(particle.originPosition, _target.roleObject.hitPosition);
				// Lifetime is travel time: a distance of 300 at speed 600 gives a maxAge of 0.5.
				particle.maxAge = dis/_speed;
			}
			else
			{
				// When the emitter already sits on the hit position, the particle spawns there
				// with maxAge 0 and its rotation unchanged.
				particle.originPosition = _position;
				particle.position = _position;
				particle.maxAge = 0;
			}
			
			return particle;
		}

		public void SetTarget(Role target)
		{
			_target = target;
		}
		
		public void SetSpeed(float speed)
		{
			_speed = speed;
		}
		
		public override void Reset()
		{
			base.Reset();
			_target = null;
		}
	}
}
