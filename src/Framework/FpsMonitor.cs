/*
 * Measures frame rate by counting Update calls and, once CalcInterval seconds of real time have
 * passed, dividing the count by the elapsed time. When the whole-number result differs from the
 * last one it fires onFpsChange, plus onFpsChangeLow or onFpsChangeHigh depending on the
 * thresholds. All state is static, so Update must run once per frame for the count to mean frames.
 */
using UnityEngine;
using System;

namespace Framework
{
    public class FpsMonitor
    {
        public static Action<int> onFpsChange;
        public static Action<int> onFpsChangeLow;
        public static Action<int> onFpsChangeHigh;

        /// <summary>
        /// 间隔计算时间，太快不准
        /// </summary>
        private static float CalcInterval = 0.5f;
		public static int LowFpsCheck = 25;
		public static int HighFpsCheck = 55;

		private static int _frameNumber;
        private static float _lastShowFPSTime = 0f;
        private static int _lastFps = 0;
		public static int fps { get; private set; }

        private static void CalculateFps()
        {
            _frameNumber += 1;
            var t = Time.realtimeSinceStartup - _lastShowFPSTime;
            if (t >= CalcInterval)
            {
                // Example: 31 frames over 0.52 s gives 59.6, truncated to 59.
                fps = (int)(_frameNumber / t);
                if (_lastFps != fps)//发生改变
                {
                    OnFpsChanged();
                }
                _lastFps = fps;
                _frameNumber = 0;
                _lastShowFPSTime = Time.realtimeSinceStartup;
            }
        }

        private static void OnFpsChanged()
        {
            // Values between LowFpsCheck and HighFpsCheck fire only the general onFpsChange.
            if (fps <= LowFpsCheck)
            {
                if (onFpsChangeLow != null)
                {
                    onFpsChangeLow(fps);
                }
            }
            else if (fps >= HighFpsCheck)
            {
                if (onFpsChangeHigh != null)
                {
                    onFpsChangeHigh(fps);
                }
            }
            if (onFpsChange != null)
            {
                onFpsChange(fps);
            }
        }

        public static void Update(float deltaTime)
        {
            // On the first call the window start is still 0, so it is set to now before counting.
            if (_lastShowFPSTime <= 0.001f)
            {
                _lastShowFPSTime = Time.realtimeSinceStartup;
            }
            CalculateFps();
        }
    }
}
