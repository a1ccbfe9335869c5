// Stand-in for UnityEngine.Application: paths and identity from the settings UNITY_PERSISTENT_DATA, UNITY_STREAMING_ASSETS, UNITY_IDENTIFIER.
using System;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);

        public delegate void LowMemoryCallback();

        public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);

        public static event LowMemoryCallback lowMemory;

        public static event LogCallback logMessageReceived;

        public static NetworkReachability internetReachability
        {
            get { return NetworkReachability.ReachableViaLocalAreaNetwork; }
        }

        public static string persistentDataPath
        {
            get
            {
                // Unlike Unity's fixed per-platform location, the path comes from an environment
                // variable or from a folder under the working directory, and the directory is
                // created on every read.
                string path = Setting("UNITY_PERSISTENT_DATA", "persistent");
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string streamingAssetsPath
        {
            get { return Setting("UNITY_STREAMING_ASSETS", "StreamingAssets"); }
        }

        public static string identifier
        {
            get { return Environment.GetEnvironmentVariable("UNITY_IDENTIFIER") ?? string.Empty; }
        }

        private static string Setting(string name, string folder)
        {
            string value = Environment.GetEnvironmentVariable(name);
            return Path.GetFullPath(string.IsNullOrEmpty(value) ? folder : value).Replace('\\', '/').TrimEnd('/');
        }

        public static RuntimePlatform platform
        {
            // This is always LinuxPlayer whatever the host, unlike Unity, which reports the
            // platform actually running.
            get { return RuntimePlatform.LinuxPlayer; }
        }

        public static string version
        {
            get { return "1.0"; }
        }

        public static string unityVersion
        {
            get { return "2017.4"; }
        }

        public static bool runInBackground { get; set; }

        public static void Quit()
        {
            FrameLoop.quitRequested = true;
        }

        public static void CaptureScreenshot(string filename)
        {
            FrameLoop.QueueScreenshot(Path.Combine(persistentDataPath, filename));
        }

        internal static void RaiseLog(string condition, LogType type)
        {
            LogCallback callback = logMessageReceived;
            if (callback != null)
            {
                callback(condition, Environment.StackTrace, type);
            }
        }
    }
}
