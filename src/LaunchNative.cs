/*
 * Starts the game in local mode. It points the resource domain and external path at a fixed host,
 * saves the version file and then starts Main.
 */
using Framework;
using FairyGUI;

/// <summary>
/// 本地模式(暂废弃)
/// </summary>
public class LaunchNative
{
	public LaunchNative()
	{

	}

	public static void Startup()
	{
		App.logManager.Info("启动本地流程");
		var wwwURL = "http://203.0.113.10:80/res";
		GameWebConfig.ResDomainURL = wwwURL;
		// The external path becomes "<domain>/<platform name>/".
		App.pathManager.externalPath = string.Format("{0}/{1}/", wwwURL, GameWebConfig.PlatformName);
		App.logManager.Info("真正的资源下载路径:" + App.pathManager.externalPath);
		//资源入口
		Main.SaveVersionFile();
		// The version file is saved before RunGame starts Main.
		RunGame();
	}

	/// <summary>
	/// 加载文件成功,运行项目
	/// </summary>
	public static void RunGame()
	{
		Main.inst.Init();
	}
}
