// Stand-in for UnityEngine.SystemInfo: facts about this machine.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace UnityEngine
{
    public static class SystemInfo
    {
        public static string operatingSystem
        {
            get { return RuntimeInformation.OSDescription; }
        }

        public static int systemMemorySize
        {
            // Memory the .NET collector may use, which can be below the physical RAM Unity
            // reports.
            get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); }
        }

        public static string deviceModel
        {
            get { return RuntimeInformation.OSArchitecture + " " + Environment.MachineName; }
        }

        public static string deviceUniqueIdentifier
        {
            get { return File.Exists("/etc/machine-id") ? File.ReadAllText("/etc/machine-id").Trim() : Environment.MachineName; }
        }
    }
}
