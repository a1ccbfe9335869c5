// Stand-in for UnityEngine.Input: there is no device; one finger, read as touch 0 and as the left mouse button, follows the timed touches the player queues.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        private static readonly List<(float time, bool pressed, Vector3 position)> _queued = new List<(float, bool, Vector3)>();
        private static bool _pressed;

        public static Vector3 acceleration { get; private set; }

        // Screen pixels from the bottom-left corner, as in Unity.
        public static Vector3 mousePosition { get; private set; }

        public static int touchCount
        {
            get { return _pressed ? 1 : 0; }
        }

        // True in the frame where the finger went down.
        internal static bool pressBegan { get; private set; }

        public static bool GetMouseButton(int button)
        {
            return button == 0 && _pressed;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return false;
        }

        public static Touch GetTouch(int index)
        {
            return new Touch { position = mousePosition };
        }

        // A press or move (pressed) or a release at a screen point, due at the given game time; the frames
        // take them in order, one per frame, so each is seen.
        public static void QueueTouch(float time, bool pressed, Vector2 position)
        {
            int i = _queued.FindLastIndex(t => t.time <= time) + 1;
            _queued.Insert(i, (time, pressed, position));
        }

        internal static void NextFrame()
        {
            pressBegan = false;
            if (_queued.Count == 0 || _queued[0].time > Time.time)
            {
                return;
            }
            pressBegan = _queued[0].pressed && !_pressed;
            _pressed = _queued[0].pressed;
            mousePosition = _queued[0].position;
            _queued.RemoveAt(0);
        }

        internal static void Reset()
        {
            acceleration = Vector3.zero;
            mousePosition = Vector3.zero;
            _queued.Clear();
            _pressed = false;
            pressBegan = false;
        }
    }
}
