/*
 * Static design defaults read by GameEngine.Init: a 1334×750 stage at 30 frames per second.
 */
using UnityEngine;
using Framework;

namespace Game
{
    public class GameStageConfig
    {
        public GameStageConfig()
        {

        }

        public static int DesignFps = 30;
        public static int DesignWidth = 1334;
        public static int DesignHeight = 750;
    }
}
