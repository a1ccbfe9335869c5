/*
 * Runs the Unity start-up sequence and forwards application lifecycle events to Lua. Awake chains
 * callbacks: version files are read, old resources are deleted when the app version changed,
 * launch tables are copied from streaming assets to persistent storage, GameEngine starts, and
 * then the loading bundles are copied and the loading screen and hot update begin. Init loads the
 * Lua bundles, and RunGameLua starts Lua, sets IsLuaInited and closes the loading screen; until
 * that flag is set, focus and pause events are only logged. Helpers show loading progress, save
 * the version triple and extract zip entries.
 */
using UnityEngine;
using UnityEngine.Rendering;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.IO;

using Framework;
using Game;

//-------------------------------------------------
public class Main : MonoBehaviour {

    public static string AppIdentifier { get; private set; }
    public static Main inst { get; private set; }
    /// <summary>
    /// Set only by RunGameLua, after GameEngine.InitLua, and checked before any lifecycle event is
    /// forwarded to GameLuaHelper.
    /// </summary>
    public static bool IsLuaInited { get; private set; }
    
    public static bool LaunchHotupdate = true;
    /// <summary>
    /// Null before OnCheckLaunchABComplete and again after CloseLaunchLoading; at those times the
    /// loading helpers that check for null do nothing.
    /// </summary>
    public LaunchLoading loading;

    /// <summary>
    /// Bundle path of the loading UI, assigned in CheckLoadingABRes before that bundle is copied.
    /// </summary>
    public static string uiLoadingABName;

    public static int KB = 1024;
    /// <summary>
    /// Byte-size units; MB is 1024 * 1024, and ShowUpdateResourceText uses it to turn byte counts
    /// into megabytes.
    /// </summary>
    public static int MB = 1048576;

    /// <summary>
    /// Step codes for GamePlatform.LOG_RTCQ_CONVERSTEP; in this file only OPEN_GAME_STEP is sent,
    /// once GameEngine.Init finishes.
    /// </summary>
    public static string OPEN_GAME_STEP = "1001";
    public static string UPDATE_VER_STEP = "1002";
    public static string LOAD_RES_STEP = "1003";

    void Awake() {
        // inst is set first so other code can reach this component while the start-up chain is
        // still running.
        inst = this;
        AppIdentifier = Application.identifier;
        if (string.IsNullOrEmpty(AppIdentifier)) {
            UnityEngine.Debug.LogWarning(Application.platform + " Unity项目的identifier是空值！！！重新定义给予默认值！！！");
        }
        // runInBackground is set before InitAppInfo so that the logged value is the one in effect.
        Application.runInBackground = true;
        Application.lowMemory += () => {    // 实例低内存警告
            UnityEngine.Debug.LogWarning("Unity低内存警告！！！");
        };
        InitAppInfo();

        FairyGUI.UIConfig.defaultFont = "微软雅黑";

        GameWebConfig.Init();

        // The nested callbacks fix the order. The packaged version must be known before
        // ProcessLocalFiles compares it, deletions finish before InitLaunchTables copies files
        // into persistent storage, and GameEngine.Init runs only after the launch tables are in
        // place. InitVersion completes through a coroutine, so Awake returns and logs its end
        // before this chain finishes.
        InitVersion(() => {
            ProcessLocalFiles();

            InitLaunchTables(() => {
                UnityEngine.Debug.Log("开始加载GameEngine");
                GameEngine.Init();

                GamePlatform.LOG_RTCQ_CONVERSTEP(OPEN_GAME_STEP);
                UnityEngine.Debug.Log("GameEngine.Init 完成");

                // Screen and console printing follow GlobalSetting.development, which InitAppInfo
                // set to false earlier in Awake.
                App.logManager.isPrint = GlobalSetting.development;
                App.logManager.isPrintToScreen = GlobalSetting.development;
                KStopwatchProfiler.logAppender += (msg) => {    // 设置日志输出器
                    UnityEngine.Debug.LogWarning(msg);
                };

                InitLaunchLoading();
            });
        });

        UnityEngine.Debug.Log("------------- Main Awake End");
    }

    void OnDestroy() {
    }

    void Update() {
        YY.YWYY.DoMainThreadLoop();
    }

	/// <summary>
	/// Gaining focus and losing focus go to separate helpers, and each one forwards to Lua only
	/// once IsLuaInited is set.
	/// </summary>
	void OnApplicationFocus(bool focus){
		if(focus) {
            UnityEngine.Debug.LogWarning("应用程序获取到焦点");
            OnApplicationGetFocus();
        }else{
			UnityEngine.Debug.LogWarning("应用程序失去焦点");
            OnApplicationLoseFocus();
        }
	}

	void OnApplicationPause(bool pause){
		if(pause) {
            UnityEngine.Debug.LogWarning("游戏暂停 进入后台");
        }else{
			UnityEngine.Debug.LogWarning("游戏恢复 进入前台");
        }
        // A pause or resume that happens before Lua is running is logged but not forwarded.
        if (IsLuaInited) {
            GameLuaHelper.OnApplicationPause(pause);
        }
	}

	void OnApplicationQuit(){
    }
    
    void OnApplicationGetFocus() {
        if (IsLuaInited) {
            GameLuaHelper.OnApplicationGetFocus();
        }
    }

    void OnApplicationLoseFocus(){
        if (IsLuaInited) {
            GameLuaHelper.OnApplicationLoseFocus();
        }
    }

    private void OnGUI() {
    }

    public static void RunInMainThread() {   //在单线程中运行
    }
    
    public static void RunInWorkThread(Action action) {  //在工作线程中运行

    }

    // APP启动打印些信息
    public static void InitAppInfo() {
        var sb = new StringBuilder();
        sb.AppendLine("App信息：");
        sb.AppendLine(string.Format("本机Ip:{0}", Network.player.ipAddress));
        sb.AppendLine(string.Format("运行平台:{0}", Application.platform.ToString()));
        // development is set to false before the mode line is built, so that line reports the
        // release build.
        GlobalSetting.development = false;
        sb.AppendLine(string.Format("运行模式:{0}", GlobalSetting.development ? "开发版本" : "发布版本"));
        sb.AppendLine(string.Format("Application.unityVersion:{0}", Application.unityVersion));
        sb.AppendLine(string.Format("Application.version:{0}", Application.version));
        sb.AppendLine(string.Format("Application.runInBackground:{0}", Application.runInBackground));
        sb.AppendLine(string.Format("手机内存状况:\n{0}", SystemUtil.getMemoryInfo()));
        sb.AppendLine(string.Format("手机内置容量状况:\n{0}", SystemUtil.getPhoneSystemSpace()));
        sb.AppendLine(string.Format("手机SD卡状况:\n{0}", SystemUtil.getPhoneSDCard()));
        UnityEngine.Debug.Log(sb.ToString());
    }

    void ShowLogo() {
        GameLogo.ShowLogo();
    }

    // 先用假版本进行版本比对，在正式无假版本替换
    public void InitVersion(Action callback) {

        Debug.Log("初始化检测APP版本号");
        
        // AppInitVersion is only a starting value; readVerFinish replaces version with the first
        // line of the packaged version file. The _old values default to "0", so a missing local
        // file still leaves values to compare.
        GlobalSetting.version = GameVersionConfig.AppInitVersion;
        GlobalSetting.version_old = "0";
        GlobalSetting.packageVersion_old = "0";
        GlobalSetting.patchVersion_old = "0";

        bool isFirstInstall = false;

        string verFileName = GameWebConfig.VersionFilePath;
        // The local file holds the app, package and patch versions on its first three lines, the
        // layout SaveVersionFile writes. For example, the lines "1.2", "" and "5" give version_old
        // "1.2", packageVersion_old "0" and patchVersion_old "5".
        if (FileHelper.FileExists(GetPersistentPath(verFileName))) {
            string[] lines = FileHelper.ReadLines(GetPersistentPath(verFileName));
            if (lines.Length > 0) GlobalSetting.version_old = lines[0];
            if (lines.Length > 1) GlobalSetting.packageVersion_old = lines[1];
            if (lines.Length > 2) GlobalSetting.patchVersion_old = lines[2];
            if (string.IsNullOrEmpty(GlobalSetting.packageVersion_old))
                GlobalSetting.packageVersion_old = "0";
            if (string.IsNullOrEmpty(GlobalSetting.patchVersion_old))
                GlobalSetting.patchVersion_old = "0";            
            Debug.Log(string.Format("本地存在版本文件v.txt, app版本:{0} 资源版本:{1} 资源补丁版本:{2}", GlobalSetting.version_old, GlobalSetting.packageVersion_old, GlobalSetting.patchVersion_old));
        } else {
            // With no local file, readVerFinish copies the packaged versions into the old ones, so
            // a first install compares equal in ProcessLocalFiles and nothing is deleted.
            isFirstInstall = true;
            Debug.Log(string.Format("本地不存在版本文件v.txt, app版本:{0} 资源版本:{1} 资源补丁版本:{2}", GlobalSetting.version_old, GlobalSetting.packageVersion_old, GlobalSetting.patchVersion_old));
        }

        Action<string> readVerFinish = (text) => {
            string[] vers = text.Split(StringUtil.WARP, StringSplitOptions.None);
            if (vers.Length == 0) {
                Debug.LogError("重大错误，无法获取到安装包的v.txt内容");
            }
            GlobalSetting.version = vers[0];    // 这是安装包内容，覆盖掉初始化的假版本
            if (isFirstInstall) {
                // On this path a packaged file with fewer than three lines leaves the "0"
                // defaults for the missing resource versions.
                GlobalSetting.version_old = vers[0];
                if (vers.Length > 1) GlobalSetting.packageVersion_old = vers[1];
                if (vers.Length > 2) GlobalSetting.patchVersion_old = vers[2];
            }
            if (callback != null) callback();
        };

        // The packaged version file is fetched from streaming assets by the WWWDownloadText
        // coroutine, so the callback runs on a later frame.
        string verFileUrl = GetStreamingAssetPath(verFileName);
        StartCoroutine(WWWDownloadText(verFileUrl, readVerFinish));
    }

    public static void SaveVersionFile(){
        // The _old fields are updated together with the file, so comparisons later in the same run
        // match what is now stored.
        GlobalSetting.version_old = GlobalSetting.version;
        GlobalSetting.packageVersion_old = GlobalSetting.packageVersion;
        GlobalSetting.patchVersion_old = GlobalSetting.patchVersion;
        StringBuilder sb = new StringBuilder();
        sb.AppendLine(GlobalSetting.version);
        sb.AppendLine(GlobalSetting.packageVersion);
        // The last line has no line break, leaving exactly three lines for InitVersion to read
        // back.
        sb.Append(GlobalSetting.patchVersion);
        string content = sb.ToString();
        App.fileManager.WriteTextPersistent(GameWebConfig.VersionFilePath, content);
        App.logManager.Info("完成本地存储版本文件：" + GameWebConfig.VersionFilePath);
    }

    // 处理APP版本的文件更新
    public void ProcessLocalFiles() {
        Debug.LogWarning("检测APP版本是否有差异，新版本：" + GlobalSetting.version + " 本地版本：" + GlobalSetting.version_old);
        // 对比新旧文件版本，如果不同的时候则删除文件列表
        // app版本号有变化，说明当前APP是一个全包，需要把底层缓存的文件目录给删除
        if (GlobalSetting.version != GlobalSetting.version_old) {
            Debug.Log("新旧版本号有差异，删除旧有资源，控制APP的硬盘占用");
            
            // pfolder has no trailing slash, so each delete path becomes persistentDataPath/entry.
            string pfolder = GetPersistentPath(string.Empty);
            
            Debug.LogWarning("删除资源:" + GameWebConfig.FileListPath);
            // This method leaves version_old unchanged; the stored versions are rewritten in
            // SaveVersionFile.
            FileHelper.DeleteFile(GetPersistentPath(GameWebConfig.FileListPath));
            string[] deletePaths = GameVersionConfig.DeletePathsOnAppVersionChanged;
            for (int i = 0; i < deletePaths.Length; i++) {
                Debug.LogWarning("删除资源:" + deletePaths[i]);
                FileHelper.DeleteDirectory(string.Format("{0}/{1}", pfolder, deletePaths[i]));   // 删除资源目录
            }
        } else {
            Debug.LogWarning("APP版本号无差异，进入下一步资源更新检测流程!");
        }
    }
    
    // 初始化游戏启动时的配置表读取
    public void InitLaunchTables(Action callback) {
        UnityEngine.Debug.Log("读取本地特定配置文件Tables目录");
        // The paths are relative and are used against both roots: CheckLaunchABResIE copies each
        // file from streaming assets to the same path under persistent storage when it is not
        // there yet.
        List<string> setFile = new List<string>{
            string.Format("assets/streaming/{0}.txt", Tables.LaunchControlCFG),
            string.Format("assets/streaming/{0}.txt", Tables.ChannelInfoCFG),
        };
        base.StartCoroutine(CheckLaunchABResIE(setFile, callback));
    }

    void InitLaunchLoading() {
        // CheckLoadingABRes is registered with the timer manager with a frame count of 1 rather
        // than called directly, so it does not run inside the GameEngine.Init callback.
        App.timerManager.RegisterFrameOnce(1, () => {
            CheckLoadingABRes();
        });
    }

    void CloseLaunchLoading() {
        // With loading set to null, the null-checking loading helpers do nothing from here on.
        if (loading != null) loading.Dispose();
        loading = null;
    }

    // 统一管理路径

    public string GetStreamingAssetPath(string name){
        // prefix is always empty, so the result is the plain directory, or directory/name. For
        // example, "v.txt" becomes streamingAssetsPath + "/v.txt".
        string prefix = string.Empty;
        if (string.IsNullOrEmpty(name))
            return string.Format("{0}{1}", prefix, Application.streamingAssetsPath);
        return string.Format("{0}{1}/{2}", prefix, Application.streamingAssetsPath, name);
    }

    public string GetPersistentPath(string name){
        // Same layout as GetStreamingAssetPath, but rooted at persistentDataPath.
        string prefix = string.Empty;
        if(string.IsNullOrEmpty(name))
            return string.Format("{0}{1}", prefix, Application.persistentDataPath);
        return string.Format("{0}{1}/{2}", prefix, Application.persistentDataPath, name);
    }

    // LoadindAB的地址
    void CheckLoadingABRes() {
        
        uiLoadingABName = App.pathManager.ui + "loading.ab";

        // The first file is the same path stored in uiLoadingABName; both are copied before
        // OnCheckLaunchABComplete runs.
        List<string> setFile = new List<string>{
            App.pathManager.ui + "loading.ab",
            "assets/launch/launchshow.ab",
        };
        StartCoroutine(CheckLaunchABResIE(setFile, OnCheckLaunchABComplete));
    }

    // 在启动游戏的时候异步拷贝ab资源闪屏页资源文件，使闪屏马上能用上这些资源
    IEnumerator CheckLaunchABResIE(List<string> files, Action onComplete) {
        
        foreach (var fileName in files) {

            // 加载过就不要再加载了
            if (FileHelper.FileExists(GetPersistentPath(fileName))) {
                UnityEngine.Debug.Log("本地存在启动项资源：" + fileName);
                continue;
            }

            string url = GetStreamingAssetPath(fileName);
            WWW www = new WWW(url);
            // WWW is polled once per frame until it finishes, so the copy spreads across frames
            // instead of blocking one.
            while (!www.isDone) {
                yield return null;
            }
            // A failed read is logged and the file is skipped without writing anything; onComplete
            // still runs after the loop.
            if(!string.IsNullOrEmpty(www.error)) {
                UnityEngine.Debug.LogError(string.Format("下载StreamingAsset文件:{0} 错误, Error:{1}", url, www.error));
                continue;
            }
            byte[] bytes = www.bytes;
            // The file is written under the same relative path in persistent storage, so the next
            // launch takes the existing-file branch and skips it.
            FileHelper.WriteFile(GetPersistentPath(fileName), bytes);
            UnityEngine.Debug.Log("完成本地启动项资源写入：" + fileName + " 文件大小:" + bytes.Length);
            www.Dispose();
            www = null;
        }
        // onComplete runs once, after every file has been found, copied or skipped on error.
        if (onComplete != null) onComplete();
    }

    IEnumerator WWWDownloadText(string url, Action<string> onComplete) {
        WWW www = new WWW(url);
        while (!www.isDone) {
            yield return null;
        }
        if(!string.IsNullOrEmpty(www.error)) {
            UnityEngine.Debug.LogError(string.Format("下载文件:{0} 错误, Error:{1}", url, www.error));
        }
        if (onComplete != null) onComplete(www.text);
        www.Dispose();
        www = null;
    }

    void OnCheckLaunchABComplete() {
        Debug.Log("完成游戏启动Loading资源相关加载");

        LaunchHotupdate = true;

        // The loading screen is created and shown before LaunchHotUpdate.Startup, so loading is
        // already set when the update flow calls the helpers that use it without a null check.
        LaunchShow.Create();
        loading = new LaunchLoading();    // ！注意摄影机延迟1F与这里闪屏loading延迟1F是不同功能，两者没有关系
        loading.ShowLoading();
        if (!LaunchHotupdate) {
            LaunchNative.Startup();    // 使用原始提示
        } else {
            bool debugMode = false;     // 开发模式
            if (debugMode) {    
                return;
            }
            LaunchHotUpdate.Startup();  // 默认使用热更新，确保流程OK
        }
    }

    // 使用hotreload拉去了对应的lua代码文件
    public void Init() {
        // Logging is switched on here regardless of GlobalSetting.development.
        App.logManager.isPrint = true;
        App.logManager.isPrintToScreen = false;
        ShowLoadingProgress(100f);
        ShowLoadingText("开始初始化游戏...");

        LuaManager luaManager = App.luaManager as LuaManager;
        // RunGameLua waits until LuaManager reports that all Lua bundles have loaded.
        luaManager.LoadAllBundlesAsync(() => {
            RunGameLua();
        });
    }

    public void RunGameLua() {
        UnityEngine.Debug.LogWarning(string.Format("RunGameLua 手机内存状况:\n{0}", SystemUtil.getMemoryInfo()));
        GameEngine.InitLua();
        // IsLuaInited is set right after InitLua, so lifecycle events from this point on reach
        // Lua.
        IsLuaInited = true;

        App.logManager.Info("GameEngine.InitLua 完成");

        ShowLoadingText("初始化游戏完成...");
        // The loading screen is disposed before UnloadUnusedAssetsAndDoGC runs.
        CloseLaunchLoading();

        GameCSharpHelper.UnloadUnusedAssetsAndDoGC();
        UnityEngine.Debug.LogWarning(string.Format("RunGameLua结束 手机内存状况:\n{0}", SystemUtil.getMemoryInfo()));
    }

    #region GUI显示相关

    public void ShowLoadingBg(bool isShow) {
        if(loading != null)
            loading.ShowLoadingBg(isShow);
    }

    /// <summary>
    /// The text is logged even when no loading screen exists, unless logInfo is false.
    /// </summary>
    public void ShowLoadingText(string text, bool logInfo = true) {
        if (loading != null) 
            loading.ShowText(text);
        // 这个log方法会在逻辑层目录创建文件进行
        if (logInfo) 
            App.logManager.Info(text);
    }

    public void ShowLoadingProgress(float progress) {
        if (loading != null) 
            loading.ShowProgress(progress);
    }

    /// <summary>
    /// loading is used without a null check, so this method and the next two may only run while the
    /// loading screen is open. With 10485760 bytes in total and 5242880 loaded, the text reads
    /// 5.00/10.00MB and the progress is 50.
    /// </summary>
    public void ShowUpdateResourceText(ulong size, ulong loadedSize) {
        var sizeText = ((double)size / (double)MB).ToString("f2");
        var loadedText = ((double)loadedSize / (double)MB).ToString("f2");
        loading.ShowText("正在更新资源 " + loadedText + "/" + sizeText + "MB");
        loading.ShowProgress((float)((double)loadedSize / (double)size * 100));
    }

    public void ShowVersionText(string version, string patchVersion) {
        loading.ShowVersionText(version, patchVersion);
    }

    public void ShowNoticeCondition(ulong totolSize) {
       loading.ShowNoticeCondition(totolSize);
    }

    /// <summary>
    /// Writes one zip entry below dirPath and reports whether it succeeded. The stream must be
    /// positioned at this entry, because its data is read until Read returns 0.
    /// </summary>
    public static bool UnzipFile(ICSharpCode.SharpZipLib.Zip.ZipEntry zip, ICSharpCode.SharpZipLib.Zip.ZipInputStream zipInStream, string dirPath) {
        if (string.IsNullOrEmpty(zip.Name)) {
            return false;
        }
        string writePath = dirPath;
        writePath = writePath + "/" + zip.Name;
        writePath = writePath.Replace("\\", "/");
        try {
            // Both paths are resolved in full, and the entry's path must start with dirPath's; a
            // name such as "../x.txt" resolves outside it and is refused.
            string baseFullPath = System.IO.Path.GetFullPath(dirPath + "/");
            string entryFullPath = System.IO.Path.GetFullPath(writePath);
            if (!entryFullPath.StartsWith(baseFullPath, StringComparison.Ordinal)) {
                App.logManager.Error("UnzipFile失败：" + zip.Name + " 路径超出解压目录:" + dirPath);
                return false;
            }
            // A name ending in '/' is a directory entry, and it only creates the folder.
            if (writePath[writePath.Length - 1] == '/') {
                if (!System.IO.Directory.Exists(writePath)) {
                    System.IO.Directory.CreateDirectory(writePath);
                }
            } else {
                System.IO.FileStream streamWriter = null;
                // File.Create does not create parent folders, so a file entry's folder must
                // already exist, for instance from an earlier directory entry; otherwise the catch
                // block handles the failure.
                if (System.IO.File.Exists(writePath)) {
                    System.IO.File.Delete(writePath);
                }
                streamWriter = System.IO.File.Create(writePath);
                int size = 2048;
                byte[] data = new byte[2048];
                // Data is copied in 2048-byte chunks until Read returns 0 at the end of the entry.
                while (true) {
                    size = zipInStream.Read(data, 0, data.Length);
                    if (size > 0) {
                        streamWriter.Write(data, 0, size);
					} else {
                        break;
                    }
                }
                streamWriter.Close();
                streamWriter.Dispose();
            }
            return true;
        } catch (System.Exception e) {
            // A partly written file is deleted, so a failed entry leaves no truncated file behind.
            if (System.IO.File.Exists(writePath)) {
                System.IO.File.Delete(writePath);
                App.logManager.Error("UnzipFile失败：" + zip.Name + " 删除未完成的文件:" + writePath);
            }
            App.logManager.Error("UnzipFile失败：" + zip.Name + "\n异常：" + e.Message);
        }
        return false;
    }

    #endregion
}
