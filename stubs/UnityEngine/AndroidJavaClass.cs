// Stand-in for UnityEngine.AndroidJavaClass: a Java class seen through AndroidJavaObject (no JVM here).
namespace UnityEngine
{
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }
}
