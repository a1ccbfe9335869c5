// Stand-in for UnityEngine.Screen: the screen size from the setting UNITY_SCREEN (e.g. 1334x750).
using System;

namespace UnityEngine
{
    public static class Screen
    {
        private static int Size(int index)
        {
            string value = Environment.GetEnvironmentVariable("UNITY_SCREEN");
            string[] parts = (string.IsNullOrEmpty(value) ? "1334x750" : value).Split('x');
            return int.Parse(parts[index]);
        }

        public static int width
        {
            get { return Size(0); }
        }

        public static int height
        {
            get { return Size(1); }
        }

        public static Resolution currentResolution
        {
            get { return new Resolution { width = width, height = height }; }
        }

        /// <summary>
        /// Always 0 here, a value Unity gives only when it cannot read the display density.
        /// </summary>
        public static float dpi
        {
            get { return 0f; }
        }

        public static int sleepTimeout { get; set; }
    }
}
