/*
 * Constant-acceleration motion whose acceleration is exposed as gravityForce; both names read and
 * write the same field, and the base UpdateSpeed runs unchanged.
 */
using UnityEngine;

namespace Framework
{
	/// <summary>重力（或带重力的向前运动）</summary>
	public class GravityForce : AForce
	{

		public GravityForce()
		{

		}

		public GravityForce(Vector3 speed, Vector3 gravityForce)
		{
			this.speed = speed;
			acceleration = gravityForce;
		}

		/// <summary>重力加速度</summary>
		public Vector3 gravityForce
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
	}

}
