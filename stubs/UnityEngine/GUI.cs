// Stand-in for UnityEngine.GUI: nothing is drawn; a button answers true in the frame where a press falls inside its rect.
namespace UnityEngine
{
    public static class GUI
    {
        // GUI rects count from the top-left corner, Input points from the bottom-left one.
        public static bool Button(Rect position, GUIContent content)
        {
            return Input.pressBegan && position.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));
        }

        public static void Label(Rect position, string text)
        {
        }
    }
}
