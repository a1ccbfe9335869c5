/*
 * Gives static pass-through properties for the managers held by App and for Unity's real-time
 * clock, so callers can reach each service through one class. Each getter reads App on every
 * access and caches nothing, so if App's manager changes, the next read returns the new one.
 */
using UnityEngine;

namespace Framework
{
    public class CSharpHelper
    {
        public static float realtimeSinceStartup
        {
            // Unity's realtimeSinceStartup is wall-clock time and is not affected by
            // Time.timeScale.
            get { return UnityEngine.Time.realtimeSinceStartup; }
        }

        /// <summary>
        /// MonoBehaviour
        /// </summary>
        public static MonoBehaviour appBehaviour
        {
            // Unlike the manager getters, this one goes through the App.inst instance rather than
            // a static member of App.
            get { return App.inst.behaviour; }
        }

        public static IAssetManager assetManager
        {
            get { return App.assetManager; }
        }

        public static IAudioManager audioManager
        {
            get { return App.audioManager; }
        }

        public static IPathManager pathManager
        {
            get { return App.pathManager; }
        }

        public static IFileManager fileManager
        {
            get { return App.fileManager; }
        }

        public static IResourceManager resourceManager
        {
            get { return App.resourceManager; }
        }
        public static IStageManager stageManager
        {
            get { return App.stageManager;}
        }
        public static ITimerManager timerManager
        {
            get { return App.timerManager; }
        }
        public static ILogManager logManager
        { get { return App.logManager; } }
        public static IPlatformManager platformManager
        {
            get { return App.platformManager; }
        }
        public static ITouchManager touchManager
        {
            get { return App.touchManager; }
        }
        public static ILuaManager luaManager
        {
            get { return App.luaManager; }
        }
    }
}
