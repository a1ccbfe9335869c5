/*
 * Plane geometry on the x and y of positions; z is ignored and every result has z of zero. GetDeg
 * gives the heading in degrees, which GetLinePoint and GetRightSide turn back into radians and
 * pass to GetLinePoint2.
 */
using System;
using UnityEngine;

namespace Framework
{
    public static class MathUtil
    {
        /// <summary>
        /// The point dist away from from, on the way to to.
        /// </summary>
        public static Vector2 GetLinePoint(Vector3 from, Vector3 to, float dist)
        {
            return GetLinePoint2(from, dist, GetDeg(from, to) * Mathf.Deg2Rad);
        }

        public static Vector2 GetLinePoint2(Vector3 origin, float dist, float radians)
        {
            return new Vector2(origin.x + dist * (float)Math.Cos(radians), origin.y + dist * (float)Math.Sin(radians));
        }

        /// <summary>
        /// Velocity of the given speed from from toward to.
        /// </summary>
        public static Vector3 GetRightSide(Vector3 from, Vector3 to, float speed)
        {
            // With a zero origin the point is the step itself: speed 2 from (0,0) toward (0,5)
            // gives (0,2).
            Vector2 step = GetLinePoint2(Vector3.zero, speed, GetDeg(from, to) * Mathf.Deg2Rad);
            return new Vector3(step.x, step.y, 0);
        }

        public static float GetDeg(Vector3 from, Vector3 to)
        {
            // Ranges from -180 to 180; equal points give 0.
            return (float)Math.Atan2(to.y - from.y, to.x - from.x) * Mathf.Rad2Deg;
        }

        public static float GetDistance(Vector3 from, Vector3 to)
        {
            float dx = to.x - from.x;
            float dy = to.y - from.y;
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }
    }
}
