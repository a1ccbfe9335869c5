// Stand-in for UnityEngine.SleepTimeout: screen sleep settings.
namespace UnityEngine
{
    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }
}
