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

        public static void Frames(int count, float deltaTime = 0.1f)
        {
            for (int i = 0; i < count; i++)
            {
                FrameLoop.RunFrame(deltaTime);
            }
        }
    }
}
