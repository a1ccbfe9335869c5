// Stand-in for UnityEngine.Input: there is no device; readings stay at rest unless a test or the player sets them.
namespace UnityEngine
{
    public static class Input
    {
        public static Vector3 acceleration { get; set; }

        public static Vector3 mousePosition { get; set; }

        public static int touchCount
        {
            get { return 0; }
        }

        public static bool GetMouseButton(int button)
        {
            return false;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return false;
        }

        public static Touch GetTouch(int index)
        {
            throw new System.ArgumentException("Index out of bounds.");
        }

        internal static void Reset()
        {
            acceleration = Vector3.zero;
            mousePosition = Vector3.zero;
        }
    }
}
