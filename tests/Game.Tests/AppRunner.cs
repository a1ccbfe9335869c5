using System.Collections;
using System.Diagnostics;
using System.Reflection;
using Framework;
using UnityEngine;

namespace Game.Tests
{
    internal static class AppRunner
    {
        public static void Start()
        {
            App.inst.Init();
            App.inst.InitDefaultManagers();
        }

        // FrameLoop.Reset ends every coroutine, the loaders' too; a load it cut off would hold its place in the
        // resource manager for good, so the loads under way are let finish first.
        public static void ResetFrameLoop()
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (Loading() && clock.Elapsed.TotalSeconds < 10)
            {
                FrameLoop.RunFrame(0.1f);
            }
            FrameLoop.Reset();
        }

        private static bool Loading()
        {
            if (App.resourceManager == null)
            {
                return false;
            }
            foreach (string name in new[] { "_loadingItems", "_waitItems" })
            {
                FieldInfo field = typeof(ResourceManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (((ICollection)field.GetValue(App.resourceManager)).Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        public static void Frames(int count, float deltaTime = 0.1f)
        {
            for (int i = 0; i < count; i++)
            {
                FrameLoop.RunFrame(deltaTime);
            }
        }
    }
}
