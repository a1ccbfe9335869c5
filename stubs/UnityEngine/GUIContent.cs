// Stand-in for UnityEngine.GUIContent: the content of a GUI control (nothing is drawn, so its text is not kept).
namespace UnityEngine
{
    public class GUIContent
    {
        public GUIContent(string text)
        {
        }
    }
}
