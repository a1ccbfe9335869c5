// Stand-in for UnityEngine.Input: there is no device; readings stay at rest unless a test or the player sets them.
namespace UnityEngine
{
    public static class Input
    {
        private static readonly bool[] _buttons = new bool[3];

        public static Vector3 acceleration { get; set; }

        public static int touchCount { get; set; }

        public static bool GetMouseButton(int button)
        {
            return _buttons[button];
        }

        public static void SetMouseButton(int button, bool down)
        {
            _buttons[button] = down;
        }

        internal static void Reset()
        {
            acceleration = Vector3.zero;
            touchCount = 0;
            System.Array.Clear(_buttons, 0, _buttons.Length);
        }
    }
}
