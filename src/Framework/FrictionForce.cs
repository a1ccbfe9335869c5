/*
 * Slows a moving body per axis: UpdateSpeed runs the base constant-acceleration step, then zeroes
 * any axis whose displacement is no longer positive, and keeps the per-axis sign vector in step
 * with the speed.
 */
using UnityEngine;

namespace Framework
{
	/// <summary>运动摩擦力</summary>
	public class FrictionForce : AForce
	{
		/// <summary>加速度方向，根据反向摩擦力的方向决定，一定取-1,1,0中的一个</summary>
		private Vector3 _sign = new Vector3();

		public FrictionForce()
		{
		}

		public FrictionForce(Vector3 speed, Vector3 frictionForce)
		{
			this.speed = speed;
			acceleration = frictionForce;
		}

		public override Vector3 speed
		{
			set
			{
				base.speed = value;
				RefreshSign();
			}
			get
			{
				return base.speed;
			}
		}

		private int GetSign(float speed)
		{
			if (speed == 0) return 0;
			return speed > 0 ? -1 : 1;
		}

		#region 算法相关
		/// <summary>刷新符号矩阵</summary>
		private void RefreshSign()
		{
			_sign.x = GetSign(_speed.x);
			_sign.y = GetSign(_speed.y);
			_sign.z = GetSign(_speed.z);
		}

		/// <summary>摩擦力加速度</summary>
		public Vector3 frictionForce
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

		/// <summary>是否停止运动</summary>
		public bool stoped
		{
			get
			{
				return _speed.Equals(Vector3.zero);
			}
		}

		public override Vector3 UpdateSpeed(float time)
		{
			if (stoped)
			{
				return Vector3.zero;
			}
			Vector3 result = base.UpdateSpeed(time);

			result.Scale(_sign);

			// For a nonzero sign, this fires when the unscaled displacement on that axis is zero
			// or negative; e.g. speed 1, acceleration -4, time 1 gives -1, so that axis is
			// stopped.
			if ((_sign.x > 0 && result.x <= 0) || (_sign.x < 0 && result.x >= 0))
			{
				_speed.x = 0;
				result.x = 0;
			}
			if ((_sign.y > 0 && result.y <= 0) || (_sign.y < 0 && result.y >= 0))
			{
				_speed.y = 0;
				result.y = 0;
			}
			if ((_sign.z > 0 && result.z <= 0) || (_sign.z < 0 && result.z >= 0))
			{
				_speed.z = 0;
				result.z = 0;
			}

			// The base step and the lines above write _speed directly and bypass the speed setter,
			// so the signs must be refreshed here.
			RefreshSign();

			return result;
		}
		#endregion
	}
}
