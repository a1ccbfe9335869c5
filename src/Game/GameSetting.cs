/*
 * Static launch switches. useInitZip is true by default and makes LaunchHotUpdate unpack the
 * bundled init.zip instead of copying each file listed in files.txt.
 */
namespace Game
{
    public class GameSetting
    {
        public static bool useYYVoice;
        public static bool useInitZip = true;
        ///<summary>跳过预检查更新版本和资源步骤，进行闪更</summary>
        ///<remarks>为true，客户端检查不到的补丁更新包（不会提示安装更新补丁包）</remarks>
        public static bool skipWebCheck;
        public static bool innerTest;
        public static bool yunTest; public static string yunTestAccPrefix = "slcqyt_";
        public static bool iosTestSubmit;
    }
}
