/*
 * Emits one missile particle that flies in a straight line from the emitter toward a fixed target
 * point, with its velocity and facing taken from the two points.
 */
using UnityEngine;
using Framework;
using FairyGUI;

namespace Game
{
	public class DirectionMissileParticleEmitter : PointParticleEmitter
	{
		protected Vector3 _targetPostion;
		protected float _speed;
		
		public DirectionMissileParticleEmitter()
		{
			
		}
		
		public override Particle EmitParticle()
		{
			if(_generator == null)
			{
				return null;
			}
			
			// The spawn point comes from MathUtil.GetLinePoint over the emitter and target
			// positions, not from the emitter position itself.
			Vector2 tempPos = MathUtil.GetLinePoint(_position, _targetPostion, 50f);
			Particle particle = _generator.GenerateParticle();
			particle.originPosition = tempPos;
			particle.position = tempPos;

			// Velocity and rotation are only set when spawn point and target differ; for example,
			// a GetDeg result of 0 gives rotation.z = -(0+90) = -90.
			if(!particle.originPosition.Equals(_targetPostion))
			{
				particle.velocity = MathUtil.GetRightSide(particle.originPosition, _targetPostion, _speed);
				float deg = MathUtil.GetDeg(particle.originPosition, _targetPostion);
				particle.rotation.z = -(deg+90);
			}
			
			return particle;
		}
		
		public void SetTargetPosition(Vector3 position)
		{
			_targetPostion = position;
		}

		public void SetSpeed(float speed)
		{
			_speed = speed;
		}
	}
}
