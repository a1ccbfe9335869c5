/*
 * Tests of the whole client start: the constructor runs pack.py into a temporary folder, serves
 * its res folder from a FileServer, serves the config with the server's host filled in, and points
 * the environment variables for streaming assets, persistent data, identifier and host map at that
 * folder and server. Each test calls Run, which builds the player's scene and steps frames until a
 * condition holds, then checks which package files were requested and what was written to the
 * persistent folder. Dispose puts back the environment variables, the App paths and the Lua file
 * loader, closes the server and deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using FairyGUI;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    // The start as the player runs it: the packed data of the start command, served by a server on 127.0.0.1.
    public class StartTests : IDisposable
    {
        private const string Package = "android/package/";
        /// <summary>
        /// The environment variables this test changes; their earlier values are kept in _saved.
        /// </summary>
        private static readonly string[] Settings = { "UNITY_STREAMING_ASSETS", "UNITY_PERSISTENT_DATA", "UNITY_IDENTIFIER", "UNITY_HOST_MAP" };
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
        private readonly string _persistent;
        private readonly FileServer _server = new FileServer();
        private readonly Dictionary<string, string> _saved = new Dictionary<string, string>();
        private readonly string[] _savedPaths;
        /// <summary>
        /// Captured when the fields are set up, before the constructor body runs.
        /// </summary>
        private readonly LuaFileUtils _savedLuaFiles = LuaFileUtils.Instance;

        public StartTests()
        {
            string root = AppRunner.Root();
            Process pack = Process.Start("python3", new[] { Path.Combine(root, "stubs/ResServer/pack.py"), _dir });
            pack.WaitForExit();
            // If packing fails, the constructor fails and so does every test.
            Assert.Equal(0, pack.ExitCode);
            foreach (string file in Directory.GetFiles(Path.Combine(_dir, "res"), "*", SearchOption.AllDirectories))
            {
                // Keys are paths relative to res, such as android/package/files.txt, matching the
                // server's lookup of request paths.
                _server.files[Path.GetRelativePath(Path.Combine(_dir, "res"), file)] = File.ReadAllBytes(file);
            }
            string host = new Uri(_server.url).Authority;
            // {host} in config.json is replaced by the server's host and port.
            SetConfig(File.ReadAllText(Path.Combine(root, "stubs/ResServer/config.json")).Replace("{host}", host));
            // Both SDK endpoints answer ok.
            _server.files["sdk/converstep"] = _server.files["sdk/preinstall"] = Encoding.UTF8.GetBytes("ok");

            // The App's paths as they were before this test's settings, restored by Dispose.
            AppRunner.Start();
            PathManager paths = (PathManager)App.pathManager;
            _savedPaths = new[] { paths.streamingAssetPathFile, paths.persistentDataPathFile, paths.streamingAssetPathWWW, paths.persistentDataPathWWW };
            _persistent = Path.Combine(_dir, "persistent");
            foreach (string name in Settings)
            {
                _saved[name] = Environment.GetEnvironmentVariable(name);
            }
            Environment.SetEnvironmentVariable("UNITY_STREAMING_ASSETS", Path.Combine(_dir, "StreamingAssets"));
            Environment.SetEnvironmentVariable("UNITY_PERSISTENT_DATA", _persistent);
            Environment.SetEnvironmentVariable("UNITY_IDENTIFIER", "com.example.client");
            // Both host names are mapped to the local server.
            Environment.SetEnvironmentVariable("UNITY_HOST_MAP", "app.config-host.example=" + host + ",report.slcq.example=" + host);
            // The App paths are set from Application's paths with a trailing slash, after the
            // variables are set.
            SetPaths(Application.streamingAssetsPath + "/", Application.persistentDataPath + "/");
        }

        public void Dispose()
        {
            AppRunner.ResetFrameLoop();
            foreach (KeyValuePair<string, string> setting in _saved)
            {
                Environment.SetEnvironmentVariable(setting.Key, setting.Value);
            }
            SetPaths(_savedPaths[0], _savedPaths[1]);
            LuaFiles.Use(_savedLuaFiles);
            _server.Dispose();
            Directory.Delete(_dir, true);
        }

        // GameEngine.Init makes its LuaLoader the loader of every Lua state; the other tests read from folders.
        private sealed class LuaFiles : LuaFileUtils
        {
            public static void Use(LuaFileUtils files)
            {
                instance = files;
            }
        }

        private static void SetPaths(string streaming, string persistent)
        {
            PathManager paths = (PathManager)App.pathManager;
            paths.streamingAssetPathFile = streaming;
            paths.persistentDataPathFile = persistent;
            paths.streamingAssetPathWWW = "file://" + streaming;
            paths.persistentDataPathWWW = "file://" + persistent;
        }

        private void SetConfig(string json)
        {
            _server.files["mg/Config"] = Encoding.UTF8.GetBytes(json);
        }

        // Runs the player's scene until done, as the player does; the hot update is done once the Lua bundles are added.
        private void Run(Func<bool> done)
        {
            AppRunner.ResetFrameLoop();
            // Each Run starts the App again, so a second Run is a new launch over the same
            // persistent folder.
            AppRunner.Start();
            // An earlier test may have left a joined world; a device starts with none.
            if (GameModules.role != null)
            {
                GameModules.Reset();
                GameModels.Reset();
            }
            // The zip map is cleared, and the request log emptied below, so Downloads sees only
            // this run.
            LuaFileUtils.Instance.ClearZipMap();
            while (_server.requests.TryDequeue(out _))
            {
            }
            Player.BuildScene();
            Until(done);
        }

        private static void Until(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done())
            {
                // At most 30 s of real time before the test fails.
                Assert.True(clock.Elapsed.TotalSeconds < 30, "the start did not get there");
                FrameLoop.RunFrame(1f / 30);
                // Frames are 1/30 s apart, and the short sleep gives the server's task time to
                // answer.
                Thread.Sleep(1);
            }
        }

        private static bool HotUpdateDone()
        {
            // The hot update counts as done once any Lua bundle is added.
            return LuaFileUtils.Instance.GetLuaBundles().Count > 0;
        }

        private string[] Downloads()
        {
            // Package downloads other than files.txt itself.
            return _server.requests.Where(r => r.StartsWith("/" + Package) && r != "/" + Package + "files.txt").ToArray();
        }

        // The package files init.zip lacks: the Lua bundle and the game data.
        private string[] FirstDownloads()
        {
            // files.txt lines are path=md5=size, and only the path before the first = is kept.
            string[] installed = File.ReadAllLines(Path.Combine(_dir, "init/files.txt")).Select(l => l.Split('=')[0]).ToArray();
            string[] listed = Encoding.UTF8.GetString(_server.files[Package + "files.txt"]).Split('\n').Where(l => l.Length > 0).Select(l => l.Split('=')[0]).ToArray();
            Assert.Contains("assets/lua_ab/game.ab", listed.Except(installed));
            // The paths are sorted and given the /android/package/ prefix, so they compare with
            // the request paths.
            return listed.Except(installed).Select(p => "/" + Package + p).OrderBy(p => p).ToArray();
        }

        private string Persistent(string path)
        {
            return File.ReadAllText(Path.Combine(_persistent, path));
        }

        private void ChangeOnServer(string path, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            _server.files[Package + path] = data;
            // For example a line reads assets/x.txt=<lowercase md5 hex>=12; any old line for the
            // path is dropped and the new one appended.
            string line = path + "=" + Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant() + "=" + data.Length;
            List<string> lines = Encoding.UTF8.GetString(_server.files[Package + "files.txt"]).Split('\n').Where(l => l.Length > 0 && !l.StartsWith(path + "=")).ToList();
            lines.Add(line);
            _server.files[Package + "files.txt"] = Encoding.UTF8.GetBytes(string.Join("\n", lines) + "\n");
        }

        [Fact]
        public void FirstRunInstallsInitZipAndReachesTheLuaMain()
        {
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(TextWriter.Synchronized(output));
            try
            {
                Run(() => output.ToString().Contains("GameMain: Lua Main ran"));
            }
            finally
            {
                Console.SetOut(console);
            }

            // init.zip's files.txt was installed, so only the files it lacks are downloaded.
            Assert.Equal(FirstDownloads(), Downloads().OrderBy(p => p));
            // The persisted files.txt equals the server's, and v.txt holds three lines.
            Assert.Equal(Encoding.UTF8.GetString(_server.files[Package + "files.txt"]), Persistent("files.txt"));
            Assert.Equal("1.0.0\n0\n0", Persistent("v.txt"));
            // The loading UI bundle does not stay in the asset manager after the start.
            Assert.False(App.assetManager.HasAsset(Main.uiLoadingABName));
        }

        [Fact]
        public void APackagedVersionFileOfOneLineStillStarts()
        {
            File.WriteAllText(Path.Combine(_dir, "StreamingAssets/v.txt"), "1.0.0");

            Run(HotUpdateDone);

            // A one-line version file is written back as three lines.
            Assert.Equal("1.0.0\n0\n0", Persistent("v.txt"));
        }

        [Fact]
        public void SecondRunSkipsTheInstallAndDownloadsOnlyTheList()
        {
            Run(HotUpdateDone);
            // The second run must leave this installed file unwritten, so its write time stays the
            // same.
            DateTime installed = File.GetLastWriteTimeUtc(Path.Combine(_persistent, "assets/ui/loading.ab"));

            Run(HotUpdateDone);

            Assert.Contains("/" + Package + "files.txt", _server.requests);
            Assert.Empty(Downloads());
            Assert.Equal(installed, File.GetLastWriteTimeUtc(Path.Combine(_persistent, "assets/ui/loading.ab")));
        }

        [Fact]
        public void AFileChangedOnTheServerIsDownloadedAndFilesTxtUpdated()
        {
            Run(HotUpdateDone);
            ChangeOnServer("assets/streaming/LaunchControlCFG.txt", "ID\tLayerName\n2\tChanged\n");

            Run(HotUpdateDone);

            // Only the changed file is downloaded.
            Assert.Equal(new[] { "/" + Package + "assets/streaming/LaunchControlCFG.txt" }, Downloads());
            Assert.Equal("ID\tLayerName\n2\tChanged\n", Persistent("assets/streaming/LaunchControlCFG.txt"));
            Assert.Equal(Encoding.UTF8.GetString(_server.files[Package + "files.txt"]), Persistent("files.txt"));
        }

        [Fact]
        public void AConfigErrorCodeIsAskedAgainUntilTheServerAnswers()
        {
            string answer = Encoding.UTF8.GetString(_server.files["mg/Config"]);
            // The first config answer is an error code; once /mg/Config has been requested, the
            // real answer is served again, and the start still reaches the hot update.
            SetConfig("{\"code\": 3}");

            Run(() =>
            {
                if (_server.requests.Contains("/mg/Config"))
                {
                    SetConfig(answer);
                }
                return HotUpdateDone();
            });
        }

        [Fact]
        public void AFileListedOutsideThePersistentRootIsRefused()
        {
            // The listed path leads out of the package folder to android/outside.txt, which is
            // never requested and never written.
            ChangeOnServer("../outside.txt", "outside");
            _server.files["android/outside.txt"] = Encoding.UTF8.GetBytes("outside");

            Run(HotUpdateDone);

            Assert.DoesNotContain("/android/outside.txt", _server.requests);
            Assert.False(File.Exists(Path.Combine(_dir, "outside.txt")));
        }

        [Fact]
        public void AnUpdateOverTheSilentSizeWaitsForOk()
        {
            // Raising hfs from 0 to 0.0001 makes this update wait for the Ok press.
            SetConfig(Encoding.UTF8.GetString(_server.files["mg/Config"]).Replace("\"hfs\": 0", "\"hfs\": 0.0001"));
            // Reads private instance fields of the loading view through reflection.
            Func<string, object> view = name => typeof(LaunchLoading).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Main.inst.loading);
            Run(() => Main.inst.loading != null && view("c1") is Controller c1 && c1.selectedIndex == 1);
            // Thirty more frames with no downloads show that the start waits.
            for (int i = 0; i < 30; i++)
            {
                FrameLoop.RunFrame(1f / 30);
            }
            Assert.Empty(Downloads());

            ((GButton)view("btnOk")).onClick.Call();
            Until(HotUpdateDone);

            Assert.Equal(FirstDownloads(), Downloads().OrderBy(p => p));
        }

        [Theory]
        [InlineData("0.9.0", false)]
        [InlineData("1.0.0", true)]
        public void TheCachedFoldersAreDeletedOnlyWhenTheAppVersionChanges(string stored, bool kept)
        {
            Directory.CreateDirectory(Path.Combine(_persistent, "assets/lua_ab"));
            File.WriteAllText(Path.Combine(_persistent, "files.txt"), "assets/lua_ab/game.ab=0=0\n");
            File.WriteAllText(Path.Combine(_persistent, "v.txt"), stored + "\n0\n0");
            GameObject host = new GameObject("Main");
            host.SetActive(false);
            Main main = host.AddComponent<Main>();

            // The assertions follow at once, so InitVersion has done its check by the time it
            // returns.
            main.InitVersion(main.ProcessLocalFiles);

            Assert.Equal(kept, Directory.Exists(Path.Combine(_persistent, "assets/lua_ab")));
            Assert.Equal(kept, File.Exists(Path.Combine(_persistent, "files.txt")));
        }
    }
}
