/*
 * Describes one entry of a texture set: its index, its name, its rectangle and a UV vector. The x,
 * y, width and height properties read straight through to rect.
 */
using UnityEngine;

namespace Framework
{
    public class TextureExtParam
    {
        public int index;
        public string name;
        public Rect rect;
        public Vector2 uv;

        public float x
        {
            get
            {
                return rect.x;
            }
        }

        public float y
        {
            get
            {
                return rect.y;
            }
        }

        public float width
        {
            get
            {
                return rect.width;
            }
        }

        public float height
        {
            get
            {
                return rect.height;
            }
        }
    }
}
