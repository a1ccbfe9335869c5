// Stand-in for UnityEngine.WaitForSeconds: a coroutine waits this much game time.
namespace UnityEngine
{
    public sealed class WaitForSeconds
    {
        internal readonly float _seconds;

        public WaitForSeconds(float seconds)
        {
            _seconds = seconds;
        }
    }
}
