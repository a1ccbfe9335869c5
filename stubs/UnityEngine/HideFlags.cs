// Stand-in for UnityEngine.HideFlags: how an object is kept and shown in the editor.
namespace UnityEngine
{
    public enum HideFlags
    {
        None = 0
    }
}
