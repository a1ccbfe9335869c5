// Stand-in for UnityEngine.Rect: an axis-aligned rectangle.
namespace UnityEngine
{
    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public bool Contains(Vector2 point)
        {
            float xMin = width < 0 ? x + width : x, yMin = height < 0 ? y + height : y;
            return point.x >= xMin && point.x < xMin + System.Math.Abs(width)
                && point.y >= yMin && point.y < yMin + System.Math.Abs(height);
        }
    }
}
