/*
 * Process-wide static settings with no initialization or logic here, so each starts at its default
 * (false, 0 or null) until other code sets it. version, packageVersion and patchVersion each have
 * an _old twin beside them, and packagePath and patchPath each have a FullPath twin.
 */
namespace Framework
{
    public class GlobalSetting
    {
        public static bool development;
        public static string version;
        public static string version_old;
        public static string packageVersion;
        public static string packageVersion_old;
        public static string patchVersion;
        public static string patchVersion_old;
        public static string packagePath;
        public static string patchPath;
        public static string packageFullPath;
        public static string patchFullPath;
        public static ulong hotFixSize;
        public static string deviceID;
        public static string deviceUniqueIdentifier;
        public static string deviceModel;
        public static string operatingSystem;
        public static string pushRegisterInfo;
        public static int shareState;
        public static string deviceType;
        public static bool useWebSocket;
        public static bool useResourceCheck;
    }
}
