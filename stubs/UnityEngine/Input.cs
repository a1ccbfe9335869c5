// Stand-in for UnityEngine.Input: there is no device; readings stay at rest unless a test or the player sets them.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        private static readonly bool[] _buttons = new bool[3];
        private static readonly HashSet<KeyCode> _keysDown = new HashSet<KeyCode>();
        private static readonly List<Touch> _touches = new List<Touch>();

        public static Vector3 acceleration { get; set; }

        public static Vector3 mousePosition { get; set; }

        public static int touchCount
        {
            get { return _touches.Count; }
        }

        public static bool GetMouseButton(int button)
        {
            return _buttons[button];
        }

        public static void SetMouseButton(int button, bool down)
        {
            _buttons[button] = down;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return _keysDown.Contains(key);
        }

        public static void PressKey(KeyCode key)
        {
            _keysDown.Add(key);
        }

        public static Touch GetTouch(int index)
        {
            return _touches[index];
        }

        public static void SetTouches(params Vector2[] positions)
        {
            _touches.Clear();
            foreach (Vector2 position in positions)
            {
                _touches.Add(new Touch { position = position });
            }
        }

        internal static void EndFrame()
        {
            _keysDown.Clear();
        }

        internal static void Reset()
        {
            acceleration = Vector3.zero;
            mousePosition = Vector3.zero;
            _touches.Clear();
            _keysDown.Clear();
            System.Array.Clear(_buttons, 0, _buttons.Length);
        }
    }
}
