// Stand-in for UnityEngine.RuntimePlatform: the platform the player runs on.
namespace UnityEngine
{
    public enum RuntimePlatform
    {
        LinuxPlayer = 13,
        IPhonePlayer = 8,
        Android = 11,
    }
}
