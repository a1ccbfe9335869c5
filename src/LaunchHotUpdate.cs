/*
 * Runs the launch sequence: it installs bundled resources, fetches server update settings,
 * downloads changed files and loads Lua asset bundles, then starts the game. Startup creates an
 * instance and binds it to Main.inst, which hosts every coroutine. Init then has App.timerManager
 * run CheckInstallResource once. Each stage starts or yields to the next: InstallResource (only
 * when no version file exists or the app version changed), then LoadConfig, then
 * CheckAndLoadResource. CheckAndLoadResource runs CheckUpdateResource when the config asks for it,
 * then AddLuaFiles and RunGame. Stages share state through GlobalSetting fields, mainly the
 * package and patch URLs set in LoadConfig, and through files.txt in persistent storage, whose
 * lines read path=md5=size. Each server request retries without limit after a five-second
 * countdown.
 */
using Framework;
using Game;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;
using UnityEngine.Networking;

public class LaunchHotUpdate
{
	private static string ConfigJsonName = GameWebConfig.ConfigJsonName;
	private static string FileListPath = GameWebConfig.FileListPath;
	private static string InitZipPath = GameWebConfig.InitZipPath;
	private static string VersionFilePath = GameWebConfig.VersionFilePath;
	/// <summary>
	/// Evaluated once when the type's statics initialize, so it holds the package identifier and
	/// device ID of that moment. LoadConfig builds its URL from GameWebConfig.ConfigJsonPath at
	/// call time.
	/// </summary>
	public static string ConfigJsonURL = GameWebConfig.ConfigJsonURL;
	/// <summary>
	/// Counts retry rounds in UpdateResource. Init resets it, and it is reported in logs next to
	/// RetryFilesMaxCount.
	/// </summary>
	private int _retryFilesCounting;
	private MonoBehaviour _coroutineHost;

	#region 统计
	/// <summary>
	/// Gathers files that failed in any download round. Entries are removed when a later round
	/// succeeds, and StatsFailedFiles logs whatever remains.
	/// </summary>
	readonly List<UpdateFileItem> _failedDownloadFiles = new List<UpdateFileItem>();
	#endregion

	/// <summary>
	/// Length of every retry countdown. Each loop shows the number, waits one second and
	/// decrements, so 5 gives five one-second waits labelled 5 down to 1.
	/// </summary>
	public static readonly int WaitRetryTimes = 5;

	/// <summary>
	/// Only appears in log messages next to _retryFilesCounting.
	/// </summary>
	public static readonly int RetryFilesMaxCount = 5;

	public static void Startup()
	{
		App.logManager.Info("启动热更新流程");
		var luancher = new LaunchHotUpdate();
		luancher.Init(Main.inst);
	}

	public static void RunGame()
	{
		Main.inst.Init();
	}

	/// <summary>
	/// Must run before any StartCoroutine call, because the coroutine wrappers forward to
	/// _coroutineHost. It also clears the retry statistics and defers the first stage to
	/// App.timerManager.
	/// </summary>
	public void Init(MonoBehaviour host)
	{
		_coroutineHost = host;
		_retryFilesCounting = 0;
		_failedDownloadFiles.Clear();
		App.timerManager.RegisterFrameOnce(1, CheckInstallResource);
	}

	public void StartCoroutine(IEnumerator iter)
	{
		_coroutineHost.StartCoroutine(iter);
	}

	public void StopCoroutine(IEnumerator iter)
	{
		_coroutineHost.StopCoroutine(iter);
	}

	void ShowLoadingText(string text, bool logInfo = true)
	{
		Main.inst.ShowLoadingText(text,logInfo);
	}

	void ShowLoadingProgress(float progress)
	{
		Main.inst.ShowLoadingProgress(progress);
	}

	void ShowUpdateResourceText(ulong size, ulong loadedSize)
	{
		Main.inst.ShowUpdateResourceText(size, loadedSize);
	}

	void ShowNoticeCondition(ulong totolSize)
	{
		Main.inst.ShowNoticeCondition(totolSize);
	}

    void ShowVersionText(string version, string patchVersion)
    {
        Main.inst.ShowVersionText(version, patchVersion);
    }

	void CheckInstallResource()
	{
		ShowLoadingText("开始检查版本资源");
        // Installation runs when persistent storage has no version file or the app version differs
        // from the recorded old one. Otherwise the server config is fetched directly.
        if (!App.fileManager.FileExistsPersistent(VersionFilePath) || GlobalSetting.version != GlobalSetting.version_old)
		{
			StartCoroutine(InstallResource());
		}
		else
		{
			StartCoroutine(LoadConfig());
		}
	}

	//安装母包资源
	IEnumerator InstallResource()
	{
		// Copies the app's bundled resources into persistent storage, then saves the version file
		// and starts LoadConfig.
		App.logManager.Info("游戏最新版安装到机器，开始解压资源, isZip:" + GameSetting.useInitZip);

        if (!App.fileManager.FileExistsPersistent(VersionFilePath) || GlobalSetting.version != GlobalSetting.version_old)
		{
			Debug.LogWarning("已占用内存资源安装开始：" + KUMemoryStats.GetMemoryStats());
			Debug.LogWarning(string.Format("手机内存状况1:\n{0}", SystemUtil.getMemoryInfo()));

			// If the bundled file list or zip cannot be read, the install coroutine only logs and
			// stops, and this method still saves the version file and continues.
			if (GameSetting.useInitZip)
			{
				yield return InstallResourceByZip();
			}
			else
			{
				yield return InstallResourceNotZip();
			}
			Debug.LogWarning("已占用内存资源安装完成：" + KUMemoryStats.GetMemoryStats());
			Debug.LogWarning(string.Format("手机内存状况2:\n{0}", SystemUtil.getMemoryInfo()));
			ShowLoadingProgress(100);
			ShowLoadingText("资源安装完毕");
			
			GameCSharpHelper.DoGC();
			Debug.LogWarning("已占用内存GC之后：" + KUMemoryStats.GetMemoryStats());
			Debug.LogWarning(string.Format("手机内存状况3:\n{0}", SystemUtil.getMemoryInfo()));

			//记录根目录下都安装过
			Main.SaveVersionFile();

			StartCoroutine(LoadConfig());
		}
	}

	/// <summary>
	/// 资源没有压缩
	/// </summary>
	/// <returns></returns>
	IEnumerator InstallResourceNotZip()
	{
		App.logManager.Info("解压资源 StreamingAssets所有资源到本地");
		var fileListPath = FileListPath;

		List<string> files = new List<string>();

		long totalLength = 0;
		long doneLenth = 0;
		// files.txt is copied into persistent storage before the files themselves.
		// CheckUpdateResource later reads this copy as the local baseline of paths, md5 values and
		// sizes.
		using (var www = new WWW(App.pathManager.streamingAssetPathWWW + fileListPath))
		{
			yield return www;
			if (www.error != null)
			{
				App.logManager.Error("本地StreamingAssets中缺少:" + fileListPath);
				yield break;
			}
			
			Debug.LogWarning("已占用内存www.bytes之前：" + KUMemoryStats.GetMemoryStats());
			var finalBytes = www.bytes;
			www.Dispose();
			Debug.LogWarning("已占用内存www.bytes之后：" + KUMemoryStats.GetMemoryStats());
			App.fileManager.WriteFilePersistent(fileListPath, finalBytes, true);
			finalBytes = null;
			var text = App.fileManager.ReadTextPersistent(fileListPath);
			var lines = text.Split(StringUtil.WARP, StringSplitOptions.None);
			foreach (var line in lines)
			{
				if (string.IsNullOrEmpty(line))
				{
					continue;
				}
				// For a line like "ui/a.ab=<md5>=2048", the path is "ui/a.ab" and 2048 bytes join
				// the total used for the percentage. A line with fewer than three parts throws on
				// eles[2].
				var eles = line.Split('=');
				var path = eles[0];
				var size = int.Parse(eles[2]);
				totalLength += size;

				files.Add(path);
			}
		}
		Debug.LogWarning("已占用内存写入files.txt之后：" + KUMemoryStats.GetMemoryStats());
		foreach (var fileName in files)
		{
			using (var www = new WWW(App.pathManager.streamingAssetPathWWW + fileName))
			{
				yield return www;

				// A missing bundled file is logged and skipped, so the percentage can stay below
				// 100. InstallResource sets 100 afterwards.
				if (www.error != null)
				{
					App.logManager.Error("本地StreamingAssets中缺少:" + fileName);
					continue;
				}

				var bytes = www.bytes;
				www.Dispose();

				App.fileManager.WriteFilePersistent(fileName, bytes, true);
				
				doneLenth += bytes.Length;
				// Multiplies by 100 before dividing. For example, 500000 of 2000000 bytes gives
				// 50000000 / 2000000 = 25.00%.
				float percent = (float)((double)(doneLenth * 100) / totalLength);
				
				ShowLoadingText("正在安装资源（此过程不消耗流量）：" + percent.ToString("f2") + "%");
				ShowLoadingProgress(percent);
				bytes = null;
			}
		}
		Debug.LogWarning("已占用内存写入所有StreamingAsset之后：" + KUMemoryStats.GetMemoryStats());
	}
	
	/// <summary>
	/// init.zip是压缩过的资源，需要解压
	/// </summary>
	/// <returns></returns>
	IEnumerator InstallResourceByZip()
	{
		var initZipPath = InitZipPath;
		

		App.logManager.Info("解压资源 ZIP文件：" + initZipPath);
		using (var www = new WWW(App.pathManager.streamingAssetPathWWW + initZipPath))
		{
			yield return www;

			if (www.error != null)
			{
				App.logManager.Error("本地StreamingAssets中缺少" + InitZipPath);
				yield break;
			}
			
			Debug.LogWarning("已占用内存www.bytes之前：" + KUMemoryStats.GetMemoryStats());
			var bytes = www.bytes;
			www.Dispose();
			Debug.LogWarning("已占用内存www.bytes之后：" + KUMemoryStats.GetMemoryStats());
			var zipms = new System.IO.MemoryStream(bytes);
			zipms.Position = 0;
			Debug.LogWarning("已占用内存MemoryStream之后：" + KUMemoryStats.GetMemoryStats());
			
			var path = App.pathManager.persistentDataPathFile + initZipPath;
			var dirPath = path.Substring(0, path.LastIndexOf('/')); // dir path without last '/'
			ZipEntry zip = null;
			ZipInputStream zipInStream = null;

			// step 3 unzip file
			zipInStream = new ZipInputStream(zipms);
			Debug.LogWarning("已占用内存ZipInputStream.new之后：" + KUMemoryStats.GetMemoryStats());

			// Entry names without the zip Unicode flag are decoded with this code page, here
			// UTF-8.
			ZipStrings.CodePage = System.Text.Encoding.UTF8.CodePage;
			long length = bytes.Length;
			long doneLenth = 0;
			float lastUpdateTime = 0;
			while ((zip = zipInStream.GetNextEntry()) != null)
			{
				// A failed entry is only logged, and extraction goes on with the next one.
				bool bRet = Main.UnzipFile(zip, zipInStream, dirPath);
				if (bRet == false)
				{
					Debug.LogWarning("Init.zip解压失败,文件：" + zip.Name);
				}
				// Progress adds compressed entry sizes and divides by the whole zip length.
				// Headers are never counted, so the bar ends short of 100 until InstallResource
				// sets it.
				doneLenth += zip.CompressedSize;
				zip = null;
				zipInStream.CloseEntry();

				var now = Time.realtimeSinceStartup;
				// Updates the text and yields at most once per 0.1 seconds of real time. Entries
				// extracted within that window all run in the same frame.
				if (now - lastUpdateTime > 0.1f)
				{
					lastUpdateTime = now;
					
					float percent = (float)((double)(doneLenth * 100) / length);
					ShowLoadingText("正在安装资源（此过程不消耗流量）：" + percent.ToString("f2") + "%");
					ShowLoadingProgress(percent);
					yield return null;
				}
			}
			try
			{
				zipInStream.Close();
				zipInStream.Dispose();
				zipInStream = null;
			}
			catch (Exception ex)
			{
				App.logManager.Info("UnZip Error");
				throw ex;
			}
			Debug.LogWarning("已占用内存ZipInputStream解压之后：" + KUMemoryStats.GetMemoryStats());
			if (zipms != null)
                zipms.Dispose();
			zipms = null;
			bytes = null;
		}
	}

	//读取配置文件
	IEnumerator LoadConfig()
	{
		ShowLoadingText("开始加载资源配置文件");
        GamePlatform.LOG_RTCQ_CONVERSTEP(Main.UPDATE_VER_STEP);
        var configJsonUrl = GameWebConfig.ConfigJsonPath;
        Debug.LogWarning("请求运维的地址（获取配置信息）:" + configJsonUrl);
        // Repeats until a reply arrives without a network error and without error codes 1 to 3.
        // There is no attempt limit.
        while (true)
		{
			using (var www = new WWW(configJsonUrl))
			{
				yield return www;

				if (www.error != null)
				{
					App.logManager.Error("无法连接资源服务器,更新文件失败，url:" + configJsonUrl);

					int time = WaitRetryTimes;
					do
					{
						ShowLoadingText("无法连接资源服务器（" + time + "秒后重试）");
						yield return new WaitForSeconds(1f);
						time--;
					} while (time > 0);

					continue;
				}

				App.logManager.Info("DeviceID：" + GlobalSetting.deviceID);
				App.logManager.Info("运维返回的ConfigContent:" + www.text);
				// Newtonsoft maps JSON keys onto ConfigPathItem, and absent keys keep their
				// defaults. A missing u therefore means 0, so the update check runs, and a missing
				// hfs takes the fallback below.
				var pathItem = JsonConvert.DeserializeObject<ConfigPathItem>(www.text);
				GlobalSetting.packageVersion = pathItem.pcv;
				GlobalSetting.patchVersion = pathItem.ptv;
				GlobalSetting.packagePath = pathItem.pcp;
				GlobalSetting.patchPath = pathItem.ptp;
				// hfs is in megabytes. A value of 0 becomes SilentHOTPatchSize, giving 10 ×
				// Main.MB bytes with the shipped 10. A value of 2.5 gives 2.5 × Main.MB, truncated
				// to ulong.
				if (pathItem.hfs==0) pathItem.hfs = GameVersionConfig.SilentHOTPatchSize;
				GlobalSetting.hotFixSize = (ulong)(pathItem.hfs * Main.MB);
				var isJoinUrl = !pathItem.isNotJoinUrl;
				GlobalSetting.useWebSocket = pathItem.useWebSocket;

                //客户端访问运维错误信息码
                if (pathItem.code == 1)
                {
                    App.logManager.Error("访问资源地址错误:参数不全");
                }
                else if (pathItem.code == 2)
                {
                    App.logManager.Error("访问资源地址错误:无数据");
                }
                else if (pathItem.code == 3)
                {
                    App.logManager.Error("访问资源地址错误:服务器异常");
                }

                // Codes 1 to 3 are retried like a network failure. The GlobalSetting fields set
                // above are simply overwritten by the next attempt.
                if (pathItem.code == 1 || pathItem.code == 2 || pathItem.code == 3)
                {
                    int time = WaitRetryTimes;
                    do
                    {
                        ShowLoadingText("无法连接资源服务器（" + time + "秒后重试）");
                        yield return new WaitForSeconds(1f);
                        time--;
                    } while (time > 0);

                    continue;
                }

                App.logManager.Info("客户端自动拼接地址, isJoinUrl:" + isJoinUrl);
				if (isJoinUrl) //是否自动拼接URL
				{
					// Unless isNotJoinUrl is set, the platform folder is appended once. On
					// Android, a packagePath lacking "android/package" is joined with it, and a
					// path already containing it is kept as is.
					if (!GlobalSetting.packagePath.Contains(GameWebConfig.ResPackageName))
					{
						GlobalSetting.packagePath = UrlUtil.MakeURLString(GlobalSetting.packagePath, GameWebConfig.ResPackageName);
					}
					if (!GlobalSetting.patchPath.Contains(GameWebConfig.ResPatchName))
					{
						GlobalSetting.patchPath = UrlUtil.MakeURLString(GlobalSetting.patchPath, GameWebConfig.ResPatchName);
					}
				}
				
				Debug.LogWarning("运维返回 主资源地址:" + GlobalSetting.packagePath);
				Debug.LogWarning("运维返回 热更资源地址:" + GlobalSetting.patchPath);

				// A version of "0" means the base path is used as is. Any other value is joined
				// onto the path as a version folder.
				if (GlobalSetting.packageVersion != "0")
				{
					GlobalSetting.packageFullPath = UrlUtil.MakeURLString(GlobalSetting.packagePath, GlobalSetting.packageVersion);
				}
				else
				{
					GlobalSetting.packageFullPath = GlobalSetting.packagePath;
				}

				if (GlobalSetting.patchVersion != "0")
				{
					GlobalSetting.patchFullPath = UrlUtil.MakeURLString(GlobalSetting.patchPath, GlobalSetting.patchVersion);
				}
				else
				{
					// With no patch version, patch files and files.txt are fetched from the
					// package location.
					GlobalSetting.patchFullPath = GlobalSetting.packageFullPath;
				}

				GlobalSetting.packageFullPath = UrlUtil.CheckURLString(GlobalSetting.packageFullPath);
				GlobalSetting.patchFullPath = UrlUtil.CheckURLString(GlobalSetting.patchFullPath);
				
				Debug.LogWarning("APP 最新主资源版本号:" + GlobalSetting.packageVersion + " 本地主资源版本号:" + GlobalSetting.packageVersion_old);
				Debug.LogWarning("APP 最新补丁资源版本号:" + GlobalSetting.patchVersion + " 本地补丁资源版本号:" + GlobalSetting.patchVersion_old);

				if (GlobalSetting.packageVersion != GlobalSetting.packageVersion_old)
				{

				}
				if (GlobalSetting.patchVersion != GlobalSetting.patchVersion_old)
				{

				}
				// externalPath receives the package URL, while downloads below use patchFullPath.
				App.pathManager.externalPath = GlobalSetting.packageFullPath;
				
				Debug.LogWarning("APP热更主资源版本URL:" + GlobalSetting.packageFullPath);
				Debug.LogWarning("APP热更补丁资源版本URL:" + GlobalSetting.patchFullPath);
				ShowLoadingText("完成更新资源配置文件");

				// A u of 0 turns on the file comparison and download. Any other value goes
				// straight to loading Lua.
				var forceUpdate = pathItem.u == 0;

				// This is started as a separate coroutine, not yielded, so LoadConfig ends with
				// break while loading goes on.
				StartCoroutine(CheckAndLoadResource(forceUpdate));

				ShowLoadingText("完成加载资源配置文件");
				break;
			}
		}
	}

	/// <summary>
	/// Runs the optional update, then loads Lua bundles. It waits one frame before and one after
	/// showing the version text, then shows the loading background and starts the game.
	/// </summary>
	IEnumerator CheckAndLoadResource(bool forceUpdate)
	{
		if (forceUpdate)
		{
			yield return CheckUpdateResource();
		}
		yield return AddLuaFiles();
		
		//游戏逻辑开始运行两帧之后，
		yield return null;
		ShowVersionText(GlobalSetting.version, GlobalSetting.patchVersion);
		
		ShowLoadingText("资源加载完成");
        
        yield return null;

        Main.inst.ShowLoadingBg(true);
		RunGame();
	}

	IEnumerator CheckUpdateResource()
	{
		ShowLoadingText("开始更新对比资源");
        GamePlatform.LOG_RTCQ_CONVERSTEP(Main.LOAD_RES_STEP);

        var fileListPath = FileListPath;

		App.logManager.Info("开始本地资源版本文件：" + fileListPath);
		// Local baseline keyed by path. A duplicate path makes Dictionary.Add throw. An absent or
		// empty file gives an empty map, so every remote file is downloaded.
		Dictionary<string, FileVersionItem> localFileItems = new Dictionary<string, FileVersionItem>();
		{
			var text = App.fileManager.ReadTextPersistent(fileListPath);
			if (string.IsNullOrEmpty(text))
			{
				text = string.Empty;
			}
			//for Debug
			App.logManager.Info("本地资源版本文件，文件长度：" + text.Length);
			var lines = text.Split(StringUtil.WARP, StringSplitOptions.None);
			foreach (var line in lines)
			{
				if (string.IsNullOrEmpty(line))
				{
					continue;
				}
				var eles = line.Split('=');

				var path = eles[0];
				var md5 = eles[1];
				var size = ulong.Parse(eles[2]);

				FileVersionItem fileItem = new FileVersionItem();
				fileItem.LoadContent(path, size, md5);
				localFileItems.Add(path, fileItem);
			}
		}
		App.logManager.Info("本地资源版本文件,现有文件数:" + localFileItems.Count);
		
		while (true)
		{
			App.logManager.Info("开始下载远程最新files：" + GlobalSetting.patchFullPath + fileListPath);

			// The list comes from patchFullPath passed through UrlUtil.GetRandomVersion. The loop
			// repeats after each countdown until the request succeeds.
			using (var www = new WWW(UrlUtil.GetRandomVersion(GlobalSetting.patchFullPath + fileListPath)))
			{
				yield return www;

				if (www.error != null)
				{
					App.logManager.Error("无法下载更新files文件, url:" + www.url);

					int time = WaitRetryTimes;
					do
					{
						ShowLoadingText("无法下载更新files文件（" + time + "秒后重试）");
						yield return new WaitForSeconds(1f);
						time--;
					} while (time > 0);

					continue;
				}

				ShowLoadingText("完成更新对比资源:" + fileListPath);

				List<UpdateFileItem> fileList = new List<UpdateFileItem>();
				List<string> luaFiles = new List<string>();
				
				string wwwText = www.text;
				App.logManager.Info("开始解析更新资源，远程文件长度：" + wwwText.Length);
				var lines = wwwText.Split(StringUtil.WARP, StringSplitOptions.None);
				var luaRoot = App.pathManager.lua;
				ulong totolSize = 0;
				ShowLoadingText("开始解析更新资源");
				App.logManager.Info("开始解析更新资源，远程文件数量：" + lines.Length);
				foreach (var line in lines)
				{
					if (string.IsNullOrEmpty(line))
					{
						continue;
					}
					var eles = line.Split('=');

					var path = eles[0];
					var md5 = eles[1];
					var size = ulong.Parse(eles[2]);

					// Paths that resolve outside persistent storage, such as ones climbing with
					// "..", are dropped before any comparison or download.
					if (!IsInsidePersistentPath(path))
					{
						App.logManager.Error("资源路径无效，已忽略：" + path);
						continue;
					}

					if (path.IndexOf(luaRoot) != -1)
					{
						luaFiles.Add(path);
					}

					// A file is queued when it is missing on disk, absent from the local list, or
					// when CheckDiff returns true for the remote size and md5.
					bool bNeedUpdate = false;
					bool bFileExists = App.fileManager.FileExistsPersistent(path);
					if (bFileExists)
					{
						if (localFileItems.TryGetValue(path, out var localFileItem))
						{
							bNeedUpdate = localFileItem.CheckDiff(size, md5);
						}
						else
						{
							bNeedUpdate = true;
						}
					}
					else 
					{
						bNeedUpdate = true;
					}
					if (bNeedUpdate)
					{
						var item = new UpdateFileItem();
						item.path = path;
						item.size = size;

						fileList.Add(item);
						totolSize += item.size;
					}
				}
				
				if (fileList.Count > 0)
				{
					// If the total is half of Main.MB, sizeNumber is 0.5, which is below 1, so the
					// text shows 0.5 × Main.KB with a KB suffix.
					double sizeNumber = totolSize / (double)Main.MB;
					string loadedTotalSizeText = sizeNumber.ToString("f2") + "M";
					if (sizeNumber < 1)
					{
						loadedTotalSizeText = (sizeNumber * Main.KB).ToString("f2") + "KB";
					}
					ShowLoadingText("显示需要更新的资源大小：" + loadedTotalSizeText);
					// Totals up to hotFixSize download silently. Above it, the notice is shown and
					// the coroutine waits until Main.inst.loading.canUpdate becomes true.
					if (totolSize > GlobalSetting.hotFixSize)
					{
						ShowNoticeCondition(totolSize);
						yield return new WaitUntil(() => Main.inst.loading.canUpdate);
					}
					
					ShowLoadingText("开始更新资源");
					ShowLoadingProgress(0);
					var downloadItems = new List<UpdateFileItem>();
					
					// fileList is passed both as the work list and as totalItems. Retry rounds
					// receive only failed files, so progress stays relative to the full set.
					yield return UpdateResource(fileList, totolSize, 0, downloadItems, fileList);
					StatsFailedFiles();
					ShowLoadingProgress(100);
					ShowLoadingText("完成更新资源");
				}
				
				// The remote list replaces the local one only after UpdateResource returns, which
				// happens once every file has downloaded. The next launch compares against it.
				App.fileManager.WriteTextPersistent(fileListPath, wwwText, true);
				App.logManager.Info("完成本地存储" + fileListPath);
				
				//记录根目录下都安装过
                Main.SaveVersionFile();
				
				break;
			}
		}
	}


	/// <summary>
	/// Called without an argument, as CheckAndLoadResource does, it rebuilds the Lua list from the
	/// local files.txt. If that file is absent, it falls back to the remote list.
	/// </summary>
	IEnumerator AddLuaFiles(List<string> luaFiles = null)
	{
		App.logManager.Info("开始添加本地Lua文件");
		if (luaFiles == null || luaFiles.Count == 0)
		{
			luaFiles = new List<string>();
			var fileListPath = FileListPath;
			string[] files;

			if (App.fileManager.FileExistsPersistent(fileListPath))
			{
				//新本地Files.txt
				files = App.fileManager.ReadLinesPersistent(fileListPath);
			}
			else
			{
				App.logManager.Warn("对比获取Lua文件列表, 逻辑理论上是不应该走到的");
				while (true)
				{
					using (var www = new WWW(UrlUtil.GetRandomVersion(GlobalSetting.patchFullPath + fileListPath)))
					{
						yield return www;

						if (www.error != null)
						{
							App.logManager.Error("无法加载files文件");

							int time = WaitRetryTimes;
							do
							{
								ShowLoadingText("无法加载files文件（" + time + "秒后重试）");
								yield return new WaitForSeconds(1f);
								time--;
							} while (time > 0);

							continue;
						}
						files = www.text.Split(StringUtil.WARP, StringSplitOptions.None);
						break;
					}
				}
			}
			var luaRoot = App.pathManager.lua;
			for (int i = 0; i < files.Length; i++)
			{
				string file = files[i];
				var eles = file.Split('=');
				var path = eles[0];

				// Keeps paths that contain the Lua root and stay inside persistent storage. Blank
				// lines give an empty path, which IsInsidePersistentPath rejects.
				if (path.IndexOf(luaRoot) != -1 && IsInsidePersistentPath(path))
				{
					luaFiles.Add(path);
				}
			}
		}
		
		App.logManager.Info("开始加载Lua资源, Count:" + luaFiles.Count);
		ShowLoadingProgress(0);
		int completeCount = 0;
		for (int i = 0; i < luaFiles.Count; ++i)
		{
			string luaFile = luaFiles[i];
			ShowLoadingText("加载游戏逻辑:" + luaFile);
			try
			{
				//新lua文件路径
				AssetBundle ab = AssetBundle.LoadFromFile(App.pathManager.persistentDataPathFile + luaFile);
				
				if (ab != null)
				{
					// Bundles are registered by file name without folder or extension. For
					// example, "lua/main.ab" is registered as "main".
					var name = Path.GetFileNameWithoutExtension(luaFile);
					App.luaManager.AddLuaAssetBundle(name, ab);
					completeCount++;
				}
				else
				{
					App.logManager.Info("lua文件读取失败："+ luaFile);
				}
			}
			catch (Exception e)
			{
				Debug.LogError("加载Lua 加载AB资源:" + luaFile + "\n异常：" + e.Message);
			}
			ShowLoadingProgress((float)completeCount / luaFiles.Count * 100);

			yield return null;
		}

		// Once any bundle has failed, completeCount can no longer change. This loop then shows the
		// message every frame, and the game never starts.
		while (completeCount < luaFiles.Count)
		{
			ShowLoadingText("游戏逻辑资源加载失败，请退出后再次进入!");
			yield return null;
		}
		ShowLoadingProgress(100);
		App.logManager.Info("结束加载Lua资源, Count:" + luaFiles.Count);
	}

	/// <summary>
	/// Downloads each item from patchFullPath, writes successes to persistent storage and collects
	/// failures. It then recursively retries only the failures, carrying the running loadedSize and
	/// the shared downloadItems.
	/// </summary>
	IEnumerator UpdateResource(List<UpdateFileItem> fileList, ulong size, ulong loadedSize, List<UpdateFileItem> downloadItems, List<UpdateFileItem> totalItems)
	{
		var faildList = new List<UpdateFileItem>();
		for (int i = 0; i < fileList.Count; i++)
		{
			var item = fileList[i];
			var url = GlobalSetting.patchFullPath + item.path;
			url = UrlUtil.GetRandomVersion(url);

			App.logManager.Info("文件开始更新：" + item.path);
			
			using (var webRequest = UnityWebRequest.Get(url))
			{
				webRequest.Send();
				bool timeOut = false;
				float loadTimeOut = 10;
				float lastLoadTime = Time.realtimeSinceStartup;
				float downloadProgress = 0;
				// The 10-second timeout measures stalls, not total time. lastLoadTime resets
				// whenever downloadProgress changes, so a slow download that keeps moving never
				// times out.
				while (!webRequest.isDone)
				{
					if (downloadProgress == webRequest.downloadProgress)
					{
						if (Time.realtimeSinceStartup - lastLoadTime >= loadTimeOut)
						{
							timeOut = true;
							break;
						}
					}
					else
					{
						lastLoadTime = Time.realtimeSinceStartup;
					}
					downloadProgress = webRequest.downloadProgress;
					
					ShowUpdateResourceText(size, loadedSize + webRequest. downloadedBytes);
					yield return null;
				}

				// A failure is an error string, a stall, or any responseCode other than 0 or 200.
				if (webRequest.error != null
				    || (webRequest.responseCode != 0 && webRequest.responseCode != 200)
				    || timeOut)
				{
					var error = webRequest.error;
					if (string.IsNullOrEmpty(error) && webRequest.responseCode != 0 && webRequest.responseCode != 200)
					{
						error = "responseCode:" + webRequest.responseCode;
					}
					else if (string.IsNullOrEmpty(error))
					{
						error = "下载资源网络超时";
					}
					App.logManager.Error("文件更新失败：" + error + " url:" + url);
					
					ShowUpdateResourceText(size, loadedSize);

					faildList.Add(item);
				}
				else
				{
					var bytes = webRequest.downloadHandler.data;
					
					App.fileManager.WriteFilePersistent(item.path, bytes, true);
					
					// Advances by the size listed in files.txt, not by the bytes received, so it
					// adds up to the total computed in CheckUpdateResource.
					loadedSize += item.size;
					
					App.logManager.Info("文件完成更新：" + item.path + " 写入大小:" + item.size);

					ShowUpdateResourceText(size, loadedSize);

					downloadItems.Add(item);
					
					RemoveFromFailedFiles(item);

				}
			}

			// Progress is successful files over all files. For example, 3 of 8 gives 37.5, and
			// failures keep it below 100 until retries succeed.
			ShowLoadingProgress((float)downloadItems.Count / totalItems.Count * 100);
		}
		// Failures are recorded and a countdown runs. The method then yields to itself with only
		// the failed items, and rounds repeat while any file fails.
		if (faildList.Count > 0)
		{
			_failedDownloadFiles.AddRange(faildList);
			App.logManager.Error("文件更新失败资源数量：" + faildList.Count);
			int time = WaitRetryTimes;
			do
			{
				ShowLoadingText("资源更新失败（"+time+"秒后重试）");
				yield return new WaitForSeconds(1f);
				time--;
			} while (time > 0);
			_retryFilesCounting++;
			App.logManager.Info("尝试重新下载资源次数：" + _retryFilesCounting + " 允许最大尝试次数：" + RetryFilesMaxCount);
			yield return UpdateResource(faildList, size, loadedSize, downloadItems, totalItems);
		}

	}
	/// <summary>
	/// Value type. Failed-list lookups match items by path only.
	/// </summary>
	struct UpdateFileItem
	{
		public string path;
		public ulong size;
	}

	/// <summary>
	/// Resolves relativePath against the normalized persistent root and requires the result to
	/// start with that root. With root "/data/files/", "lua/a.ab" passes, while "../x" becomes
	/// "/data/x" and fails. The trailing separator also stops "/data/files2/..." from matching.
	/// Empty input or a path exception returns false.
	/// </summary>
	private static bool IsInsidePersistentPath(string relativePath)
	{
		if (string.IsNullOrEmpty(relativePath)) return false;
		try
		{
			var basePath = Path.GetFullPath(App.pathManager.persistentDataPathFile)
				.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
			var fullPath = Path.GetFullPath(Path.Combine(basePath, relativePath));
			return fullPath.StartsWith(basePath, StringComparison.Ordinal);
		}
		catch (Exception)
		{
			return false;
		}
	}

   
    /// <summary>
    /// Removes the first entry with the same path and returns early when nothing has failed.
    /// Otherwise the item is expected to be listed, since FindIndex returns -1 for a missing path
    /// and RemoveAt(-1) throws.
    /// </summary>
    void RemoveFromFailedFiles(UpdateFileItem item)
	{
		if (_failedDownloadFiles.Count <= 0) return;
		var idx = _failedDownloadFiles.FindIndex((p) => {
			return item.path == p.path;
		});
		_failedDownloadFiles.RemoveAt(idx);
	}

	/// <summary>
	/// Writes one warning with the retry count and the paths still in the failure list. Nothing is
	/// logged when the list is empty.
	/// </summary>
	void StatsFailedFiles()
	{
		if (_failedDownloadFiles.Count <= 0) return;
		App.logManager.Warn("尝试重新下载资源次数：" + _retryFilesCounting + " 允许最大尝试次数：" + RetryFilesMaxCount);
		var sb = new System.Text.StringBuilder();
		sb.AppendLine("统计下载失败文件：");
		
		foreach (var item in _failedDownloadFiles)
		{
			sb.AppendLine(item.path);
		}
		App.logManager.Warn(sb.ToString());
	}
	
	/// <summary>
	/// Shape of the config reply. LoadConfig copies pcp, ptp, pcv and ptv into
	/// GlobalSetting.packagePath, patchPath, packageVersion and patchVersion.
	/// </summary>
	class ConfigPathItem
	{
		public string pcp { get; set; }
		public string ptp { get; set; }
		public string pcv { get; set; }
		public string ptv { get; set; }
		public int code { get; set; }

		/// <summary>
		/// A value of 0 enables the update check in CheckAndLoadResource.
		/// </summary>
		public int u { get; set; }
		
		///<summary>热修复更新下载大小限制</summary>
		///<remarks>MB为单位.小于或等于，静默下载；大于，弹出更新提示框</remarks>
		public float hfs { get; set; }

		/// <summary>
		/// When true, LoadConfig leaves packagePath and patchPath without the platform folders.
		/// </summary>
		public bool isNotJoinUrl { get; set; }
		
		///<summary>ws链接开关</summary>
		public bool useWebSocket { get; set; }
	}

}
