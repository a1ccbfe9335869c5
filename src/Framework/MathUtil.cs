using UnityEngine;

namespace Framework
{
    public static class MathUtil
    {
        // The point dist away from from, on the way to to.
        public static Vector2 GetLinePoint(Vector3 from, Vector3 to, float dist)
        {
            return GetLinePoint2(from, dist, GetDeg(from, to) * Mathf.Deg2Rad);
        }

        public static Vector2 GetLinePoint2(Vector3 origin, float dist, float radians)
        {
            return new Vector2(origin.x + dist * Mathf.Cos(radians), origin.y + dist * Mathf.Sin(radians));
        }

        // Velocity of the given speed from from toward to.
        public static Vector3 GetRightSide(Vector3 from, Vector3 to, float speed)
        {
            float rad = GetDeg(from, to) * Mathf.Deg2Rad;
            return new Vector3(speed * Mathf.Cos(rad), speed * Mathf.Sin(rad), 0);
        }

        public static float GetDeg(Vector3 from, Vector3 to)
        {
            return Mathf.Atan2(to.y - from.y, to.x - from.x) * Mathf.Rad2Deg;
        }

        public static float GetDistance(Vector3 from, Vector3 to)
        {
            float dx = to.x - from.x;
            float dy = to.y - from.y;
            return Mathf.Sqrt(dx * dx + dy * dy);
        }
    }
}
