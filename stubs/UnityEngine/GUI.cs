// Stand-in for UnityEngine.GUI: nothing is drawn; a button answers true once for each click queued on its text.
using System.Collections.Generic;

namespace UnityEngine
{
    public static class GUI
    {
        private static readonly List<string> _clicks = new List<string>();

        public static void QueueClick(string text)
        {
            _clicks.Add(text);
        }

        public static bool Button(Rect position, GUIContent content)
        {
            return _clicks.Remove(content.text);
        }

        public static void Label(Rect position, string text)
        {
        }

        internal static void EndFrame()
        {
            _clicks.Clear();
        }
    }
}
