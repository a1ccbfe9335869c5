/*
 * Gathers device and process facts as strings and numbers for reports and logs. Values come from
 * Unity's SystemInfo, Screen and Application, from the .NET Process, GC and DriveInfo classes, and
 * from DNS. Memory and disk figures shown as text are whole megabytes, rounded down by integer
 * division. The clipboard pair only passes text through a static field of this class.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Device facts for reports and logs; this machine is no phone, so phone-only facts read as absent.
    /// </summary>
    public static class SystemUtil
    {
        /// <summary>
        /// Text given to CopyTextToClipboard is kept here and returned as is. Nothing here touches
        /// the operating system's clipboard.
        /// </summary>
        private static string _clipboard = string.Empty;

        public static string GetIP()
        {
            // Takes the first IPv4 address that the host name resolves to, in resolver order, and
            // skips IPv6 entries. With no IPv4 entry the answer is 127.0.0.1.
            foreach (IPAddress address in Dns.GetHostAddresses(Dns.GetHostName()))
            {
                if (address.AddressFamily == AddressFamily.InterNetwork)
                {
                    return address.ToString();
                }
            }
            return IPAddress.Loopback.ToString();
        }

        public static void CopyTextToClipboard(string text)
        {
            _clipboard = text;
        }

        public static string GetTextFromClipboard()
        {
            return _clipboard;
        }

        public static string GetDeviceID()
        {
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static AndroidJavaObject getApplicationContext()
        {
            // Gets the current activity from the Unity player class and asks it for the
            // application context. Both wrappers are disposed when the blocks end, but the
            // returned object is not disposed here.
            using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
            {
                using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
                {
                    return jo.Call<AndroidJavaObject>("getApplicationContext");
                }
            }
        }

        public static string GetOperatorName()
        {
            return string.Empty;
        }

        public static string GetCpu()
        {
            // Example: a 64-bit process on eight logical cores reads "X64 x8".
            return string.Format("{0} x{1}", RuntimeInformation.ProcessArchitecture, Environment.ProcessorCount);
        }

        public static string GetIdfv()
        {
            // Returns the same value as GetDeviceID.
            return SystemInfo.deviceUniqueIdentifier;
        }

        public static string GetIdfa()
        {
            return string.Empty;
        }

        /// <summary>
        /// Percent of all cores used by this process since it started.
        /// </summary>
        public static float GetCpuUsage()
        {
            Process process = Process.GetCurrentProcess();
            // Wall time is multiplied by the core count, so full use of every core reads 100.
            // Example: 4 cores, running 10 s, 20 s of CPU time gives 20000*100/40000 = 50.
            double wall = (DateTime.Now - process.StartTime).TotalMilliseconds * Environment.ProcessorCount;
            // A process that has only just started can give zero wall time. In that case the
            // result is 0, so there is no division by zero.
            return wall > 0 ? (float)(process.TotalProcessorTime.TotalMilliseconds * 100 / wall) : 0;
        }

        /// <summary>
        /// KB held by this process.
        /// </summary>
        public static float GetMemoryUsage()
        {
            // WorkingSet64 is in bytes, so one division gives KB. Example: 104857600 bytes reads
            // 102400.
            return Process.GetCurrentProcess().WorkingSet64 / 1024f;
        }

        public static long GetFreeMemoryB()
        {
            GCMemoryInfo info = GC.GetGCMemoryInfo();
            // The memory the GC sees as available minus the current memory load, both in bytes.
            return info.TotalAvailableMemoryBytes - info.MemoryLoadBytes;
        }

        public static string getMemoryInfo()
        {
            // All three figures are in MB. systemMemorySize already is, free bytes are divided
            // twice by 1024, and the KB usage is divided once.
            return string.Format("total:{0}MB free:{1}MB used:{2}MB", SystemInfo.systemMemorySize, GetFreeMemoryB() / 1024 / 1024, (long)(GetMemoryUsage() / 1024));
        }

        public static string getPhoneSystemSpace()
        {
            // Reports the drive that holds the file-system root.
            return GetSpace("/");
        }

        public static string getPhoneSDCard()
        {
            // Reports the drive that holds the app's persistent data folder.
            return GetSpace(Application.persistentDataPath);
        }

        public static bool GetIsjailbreak()
        {
            return false;
        }

        public static string GetNetworkType()
        {
            // LAN maps to "WIFI" and carrier data maps to "MOBILE". Any other state, including no
            // connection, falls through to "NONE".
            switch (Application.internetReachability)
            {
                case NetworkReachability.ReachableViaLocalAreaNetwork:
                    return "WIFI";
                case NetworkReachability.ReachableViaCarrierDataNetwork:
                    return "MOBILE";
            }
            return "NONE";
        }

        public static string GetResolution()
        {
            // Current screen size in pixels, for example "1920x1080".
            return string.Format("{0}x{1}", Screen.width, Screen.height);
        }

        public static string GetAndroidSystemName()
        {
            return SystemInfo.operatingSystem;
        }

        public static string GetAndroidNotchFitSize()
        {
            return "0";
        }

        public static bool CheckIsRealPhone()
        {
            return false;
        }

        /// <summary>
        /// Nothing is drawn here.
        /// </summary>
        public static int GetDrawCall()
        {
            return 0;
        }

        private static string GetSpace(string path)
        {
            // GetFullPath makes a relative path absolute, and its root names the drive that
            // DriveInfo reads. Example: 5368709120 free bytes show as 5120MB.
            DriveInfo drive = new DriveInfo(Path.GetPathRoot(Path.GetFullPath(path)));
            return string.Format("total:{0}MB free:{1}MB", drive.TotalSize / 1024 / 1024, drive.AvailableFreeSpace / 1024 / 1024);
        }
    }
}
