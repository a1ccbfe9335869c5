// Stand-in for UnityEngine.Time: real time from a clock that never goes back, game time advanced by the frame loop.
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        private static readonly Stopwatch _clock = Stopwatch.StartNew();

        public static float realtimeSinceStartup
        {
            get { return (float)_clock.Elapsed.TotalSeconds; }
        }

        public static float time { get; private set; }

        public static float deltaTime { get; private set; }

        public static float smoothDeltaTime { get; private set; }

        internal static void Advance(float dt)
        {
            smoothDeltaTime = time == 0 ? dt : smoothDeltaTime + (dt - smoothDeltaTime) * 0.2f;
            time += dt;
            deltaTime = dt;
        }

        internal static void Reset()
        {
            time = deltaTime = smoothDeltaTime = 0;
        }
    }
}
