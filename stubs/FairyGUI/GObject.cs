// Stand-in for FairyGUI's GObject: a UI object's state (position, size, scale, alpha, text) and events; nothing draws.
using FairyGUI.Utils;
using UnityEngine;

namespace FairyGUI
{
    public class GObject
    {
        private float _z;
        private DisplayObject _displayObject;

        public string name;

        public virtual DisplayObject displayObject
        {
            get { return _displayObject ?? (_displayObject = new DisplayObject()); }
        }

        public GComponent parent { get; internal set; }
        public float x { get; set; }
        public float y { get; set; }
        public float width { get; set; }
        public float height { get; set; }
        public float scaleX { get; set; } = 1;
        public float scaleY { get; set; } = 1;
        public float rotation { get; set; }
        public float alpha { get; set; } = 1;
        public bool visible { get; set; } = true;
        public int sortingOrder { get; set; }
        public virtual string text { get; set; }
        public EventListener onClick { get; } = new EventListener();
        public EventListener onTouchBegin { get; } = new EventListener();

        public float actualWidth
        {
            get { return width * scaleX; }
        }

        public float actualHeight
        {
            get { return height * scaleY; }
        }

        public Vector3 position
        {
            get { return new Vector3(x, y, _z); }
        }

        public void SetXY(float xv, float yv)
        {
            x = xv;
            y = yv;
        }

        public void SetPosition(float xv, float yv, float zv)
        {
            SetXY(xv, yv);
            _z = zv;
        }

        public void SetSize(float wv, float hv)
        {
            width = wv;
            height = hv;
        }

        public void SetScale(float sx, float sy)
        {
            scaleX = sx;
            scaleY = sy;
        }

        /// <summary>
        /// Ignores rotation and pivot, which FairyGUI's transform applies.
        /// </summary>
        public Vector2 LocalToGlobal(Vector2 pt)
        {
            pt = new Vector2(x + pt.x * scaleX, y + pt.y * scaleY);
            return parent != null ? parent.LocalToGlobal(pt) : pt;
        }

        public Vector2 GlobalToLocal(Vector2 pt)
        {
            if (parent != null)
            {
                pt = parent.GlobalToLocal(pt);
            }
            return new Vector2((pt.x - x) / scaleX, (pt.y - y) / scaleY);
        }

        public GTweener TweenRotate(float endValue, float duration)
        {
            return GTween.Add(new GTweener(this, rotation, endValue, duration));
        }

        public void RemoveFromParent()
        {
            if (parent != null)
            {
                parent.RemoveChild(this);
            }
        }

        /// <summary>
        /// Empty here, where FairyGUI reads the object's remaining settings from the buffer.
        /// </summary>
        public virtual void Setup_AfterAdd(ByteBuffer buffer, int beginPos)
        {
        }

        public virtual void ConstructFromResource()
        {
        }

        public virtual void Dispose()
        {
            RemoveFromParent();
            GTween.Kill(this);
        }
    }
}
