/*
 * Models motion under constant acceleration: UpdateSpeed advances a speed vector by a time step
 * and returns the displacement covered, and subclasses reuse it.
 */
using UnityEngine;

namespace Framework
{
	/// <summary>力抽象基类</summary>
	public class AForce
	{
		protected Vector3 _speed = new Vector3();
		protected Vector3 _acceleration = new Vector3();

		public AForce()
		{

		}

		public AForce(Vector3 speed, Vector3 acceleration)
		{
			this.speed = speed;
			this.acceleration = acceleration;
		}
		
		/// <summary>速度</summary>
		public virtual Vector3 speed
		{
			set
			{
				_speed = value;
			}
			get
			{
				return _speed;
			}
		}

		/// <summary>位移加速度</summary>
		public virtual Vector3 acceleration
		{
			set
			{
				_acceleration = value;
			}
			get
			{
				return _acceleration;
			}
		}

		/// <summary>更新速度，并返回增量</summary>
		public virtual Vector3 UpdateSpeed(float time)
		{
			// The displacement uses the speed from before this step, so it must run before the
			// next line; e.g. speed 2, acceleration 1, time 2 gives 4 + 2 = 6.
			Vector3 result = _speed * time + 0.5F * _acceleration * time * time;
			_speed += _acceleration * time;
			return result;
		}
	}
}
