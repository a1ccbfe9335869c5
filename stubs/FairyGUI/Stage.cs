// Stand-in for FairyGUI's Stage: the root display node, updated each frame by a StageEngine on a persistent GameObject; it turns the engine's Input into touch events on the UI object under the point.
using UnityEngine;

namespace FairyGUI
{
    public class Stage : Container
    {
        private static Stage _inst;
        private static StageEngine _engine;

        private readonly InputEvent _touch = new InputEvent();
        private bool _touching;
        private GObject _downTarget;

        public static bool touchScreen { get; set; }

        // True while the pointer is over a visible object on GRoot.
        public static bool isTouchOnUI
        {
            get { return HitTest(TouchPoint()) != null; }
        }

        public static Stage inst
        {
            get
            {
                if (_inst == null)
                {
                    _inst = new Stage();
                }
                if (_engine == null)
                {
                    GameObject go = new GameObject("Stage");
                    Object.DontDestroyOnLoad(go);
                    _engine = go.AddComponent<StageEngine>();
                }
                return _inst;
            }
        }

        internal void Update(float deltaTime)
        {
            HandleTouch();
            GTween.Update(deltaTime);
            if (onUpdate != null)
            {
                onUpdate();
            }
        }

        // As FairyGUI does: the begin bubbles up from the object under the point; moves and the end reach the
        // stage; a release over the object the touch began on bubbles a click from it. Stage points count from
        // the top-left corner.
        private void HandleTouch()
        {
            bool pressed = Input.GetMouseButton(0);
            Vector2 point = TouchPoint();
            bool moved = point.x != _touch.x || point.y != _touch.y;
            _touch.x = point.x;
            _touch.y = point.y;
            if (pressed && !_touching)
            {
                _touching = true;
                _downTarget = HitTest(point);
                for (GObject obj = _downTarget; obj != null; obj = obj.parent)
                {
                    obj.onTouchBegin.Call(_touch);
                }
            }
            else if (pressed && moved)
            {
                onTouchMove.Call(_touch);
            }
            else if (!pressed && _touching)
            {
                _touching = false;
                onTouchEnd.Call(_touch);
                if (_downTarget != null && HitTest(point) == _downTarget)
                {
                    for (GObject obj = _downTarget; obj != null; obj = obj.parent)
                    {
                        obj.onClick.Call(_touch);
                    }
                }
                _downTarget = null;
            }
        }

        private static Vector2 TouchPoint()
        {
            return new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y);
        }

        private static GObject HitTest(Vector2 point)
        {
            return GRoot.exists ? HitTest(GRoot.inst, point) : null;
        }

        // The topmost visible child under the point, searched from the last child down; a component under
        // the point with no child there is the target itself. GRoot lets touches through to the stage.
        private static GObject HitTest(GComponent com, Vector2 point)
        {
            for (int i = com.children.Count - 1; i >= 0; i--)
            {
                GObject child = com.children[i];
                if (!child.visible)
                {
                    continue;
                }
                Vector2 local = child.GlobalToLocal(point);
                if (local.x < 0 || local.y < 0 || local.x >= child.width || local.y >= child.height)
                {
                    continue;
                }
                GComponent sub = child as GComponent;
                return sub != null ? HitTest(sub, point) ?? sub : child;
            }
            return null;
        }
    }
}
