/// <summary>
/// Static version and update settings. When the server config sends hfs as 0, LoadConfig falls back
/// to SilentHOTPatchSize, in megabytes. Update totals above that limit prompt the player before
/// downloading.
/// </summary>
public class GameVersionConfig
{
	///<summary>发布后的初始JE版本号</summary>
	public static string AppInitVersion = "1.0.0";
	
	public static string AppResInitVersion = "1.0.0.1";
	
	///<summary>是否优化更新包的日志（优化），对比文件只输出文件数量</summary>
	public static bool OptimizeUpdateLog = true;
	
	///<summary>当APP版本改变时，删除的路径</summary>
	public static string[] DeletePathsOnAppVersionChanged = new string[]{"assets/config", "assets/lua_ab", "assets/ui", "assets/launch", "assets/streaming", "assets/texture"};
	
	///<summary>补丁包自动安装大小MB</summary>
	public static int SilentHOTPatchSize = 10;
}
