/*
 * Tests of the resource manager, which loads from the persistent folder or from a local FileServer
 * set as the external path, queues loads by priority under maxLoaders, joins repeated loads of one
 * url and reports through callbacks, with the results kept in the asset manager. Further tests
 * cover auto-clear, text read from a bundle, DownloadAndWrite and VersionChecker. Every test works
 * under its own random _dir, so the files and asset ids of different tests never meet in the
 * shared persistent folder and asset cache. Nothing completes inside a Load call except a cached
 * asset, so the tests run frames through AppRunner.RunUntil or Frames.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class ResourceTests : IDisposable
    {
        /// <summary>
        /// Each test instance has its own server, closed by Dispose.
        /// </summary>
        private readonly FileServer _server = new FileServer();
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, for example res/0f3a…/ as a folder
        /// name.
        /// </summary>
        private readonly string _dir = "res/" + Guid.NewGuid().ToString("N") + "/";

        public ResourceTests()
        {
            AppRunner.Start();
            // A url that is not in the persistent folder is fetched from this server, as d.txt
            // shows below.
            App.pathManager.externalPath = _server.url;
        }

        public void Dispose()
        {
            _server.Dispose();
        }

        internal static void Persist(string url, byte[] bytes)
        {
            App.fileManager.WriteFilePersistent(url, bytes, true);
        }

        private static byte[] Text(string s)
        {
            return Encoding.UTF8.GetBytes(s);
        }

        private static object AssetOf(string id)
        {
            // Throws InvalidCastException if the asset under id is not an AbstractAsset.
            return ((AbstractAsset)App.assetManager.GetAsset(id)).asset;
        }

        [Fact]
        public void LoadsOneAtATimeByPriorityFromPersistentFolderOrServer()
        {
            Persist(_dir + "a.txt", Text("hello"));
            Persist(_dir + "b.bin", new byte[] { 1, 2, 3 });
            Persist(_dir + "c.ab", AppRunner.Bundle("x.txt", Text("in bundle")));
            _server.files[_dir + "d.txt"] = Text("from server");
            ResourceManager rm = (ResourceManager)App.resourceManager;
            // Only one load runs at a time, so the order of the callbacks shows the order of the
            // queue.
            rm.maxLoaders = 1;
            List<string> order = new List<string>();
            LoadCallback done = (item) => order.Add(Path.GetFileName(item.url));

            // The download starts at once, as nothing waits; the others wait for it in priority order.
            rm.Load(_dir + "d.txt", LoadType.TEXT, LoadPriority.LV_4, done, true, true, false);
            rm.Load(_dir + "b.bin", LoadType.BINARY, LoadPriority.LV_3, done, true, true, false);
            rm.Load(_dir + "a.txt", LoadType.TEXT, LoadPriority.LV_2, done, true, true, false);
            // The waiting loads finish LV_FIRST first, then LV_2, then LV_3, whatever the order in
            // which they were asked for.
            rm.Load(_dir + "c.ab", LoadType.ASSETBUNDLE, LoadPriority.LV_FIRST, done, true, true, false);
            // Even the files in the persistent folder have not completed yet; the callbacks come
            // only while frames run.
            Assert.Empty(order);
            AppRunner.RunUntil(() => order.Count == 4);

            Assert.Equal(new[] { "d.txt", "c.ab", "a.txt", "b.bin" }, order);
            Assert.Equal("hello", AssetOf(_dir + "a.txt"));
            Assert.Equal(new byte[] { 1, 2, 3 }, App.assetManager.GetAsset(_dir + "b.bin").GetBytes());
            Assert.IsType<AssetBundleAsset>(App.assetManager.GetAsset(_dir + "c.ab"));
            Assert.Equal("from server", AssetOf(_dir + "d.txt"));
            // A file fetched from the server is also written to the persistent folder.
            Assert.True(App.fileManager.FileExistsPersistent(_dir + "d.txt"));
        }

        [Fact]
        public void ALoadOfAUrlInFlightJoinsItAndACachedAssetCompletesAtOnce()
        {
            _server.files[_dir + "e.txt"] = Text("once");
            int calls = 0;
            LoadItem first = App.resourceManager.Load(_dir + "e.txt", LoadType.TEXT, LoadPriority.LV_2, (item) => calls++, true, true, false);
            LoadItem second = App.resourceManager.Load(_dir + "e.txt", LoadType.TEXT, LoadPriority.LV_2, (item) => calls++, true, true, false);
            // A second Load while the first is in flight returns the same LoadItem, and both
            // callbacks run when it finishes.
            Assert.Same(first, second);
            AppRunner.RunUntil(() => calls == 2);

            LoadItem third = App.resourceManager.Load(_dir + "e.txt", LoadType.TEXT, LoadPriority.LV_2, (item) => calls++, true, true, false);
            // The asset is now cached, so the third callback runs inside Load and calls is 3 at
            // once.
            Assert.Equal(3, calls);
            Assert.Same(App.assetManager.GetAsset(_dir + "e.txt"), third.asset);
        }

        [Fact]
        public void AFailedUrlCallsTheErrorCallback()
        {
            LoadItem failed = null;
            ResourceManager rm = (ResourceManager)App.resourceManager;
            // This overload takes the error callback; the other callbacks are null.
            rm.Load(_dir + "missing.txt", null, LoadType.TEXT, LoadPriority.LV_2, null, null, (item) => failed = item, true, true, false);
            AppRunner.RunUntil(() => failed != null);

            Assert.NotNull(failed.error);
            Assert.Null(failed.asset);
            Assert.False(App.assetManager.HasAsset(_dir + "missing.txt"));
            // A failed load leaves neither an asset nor a LoadItem behind.
            Assert.Null(rm.GetLoadItem(_dir + "missing.txt"));
        }

        [Fact]
        public void LoadQueueReportsProgressAndCompletes()
        {
            Persist(_dir + "q1.txt", Text("one"));
            _server.files[_dir + "q2.txt"] = Text("two");
            List<float> progress = new List<float>();
            bool complete = false;
            List<LoadItem> items = new List<LoadItem> { new LoadItem(_dir + "q1.txt"), new LoadItem(_dir + "q2.txt") };
            ((ResourceManager)App.resourceManager).Load(items, (q) => complete = true, (q) => progress.Add(q.progress), null, true);
            AppRunner.RunUntil(() => complete);

            // With two items, progress is 0.5 after the first and 1 after both.
            Assert.Contains(0.5f, progress);
            Assert.Equal(1f, progress[progress.Count - 1]);
            Assert.Equal("two", AssetOf(_dir + "q2.txt"));
        }

        [Fact]
        public void AnUnusedAssetIsClearedAfterTheAutoClearTimeUnlessTheDelegateKeepsIt()
        {
            // The body runs with the auto-clear settings 1 and 0.25; the frame counts below are
            // what the asset manager is checked against.
            AppRunner.WithAutoClear(1f, 0.25f, am =>
            {
                // The delegate returns true only for kept, and that asset survives even though it
                // is never used.
                am.checkAutoClearDelegate = (asset) => asset.id == _dir + "kept";
                am.AddAsset(_dir + "used", AssetFactory.CreateAsset(LoadType.BINARY, null, null, new byte[1]));
                am.AddAsset(_dir + "kept", AssetFactory.CreateAsset(LoadType.BINARY, null, null, new byte[1]));
                // A use count of 1 keeps used through 20 frames.
                am.UseAsset(_dir + "used", 1);
                AppRunner.Frames(20);
                Assert.True(am.HasAsset(_dir + "used"));

                am.UnuseAsset(_dir + "used", 1);
                AppRunner.Frames(5);
                // Five frames after the release used is still there; ten frames more and it is
                // cleared.
                Assert.True(am.HasAsset(_dir + "used"));
                AppRunner.Frames(10);
                Assert.False(am.HasAsset(_dir + "used"));
                Assert.True(am.HasAsset(_dir + "kept"));
            });
        }

        [Fact]
        public void GetAssetInPackageReadsATextAssetFromABundle()
        {
            Persist(_dir + "tables.ab", AppRunner.Bundle("unitcfg.txt", Text("id\tname")));
            // The bundle in the persistent folder is loaded and registered under the second id,
            // the one used by the lookup below.
            Assert.True(GameEngine.LoadAssetBundle(_dir + "tables.ab", _dir + "tables"));

            Assert.Equal("id\tname", App.assetManager.GetAssetInPackage<TextAsset>(_dir + "tables", "unitcfg.txt").text);
            // The bundle loaded this way is not cleared automatically.
            Assert.False(App.assetManager.GetAsset(_dir + "tables").autoClear);
        }

        [Fact]
        public void DownloadAndWriteFetchesAFileFromTheServerIntoThePersistentFolder()
        {
            _server.files[_dir + "dl.bin"] = new byte[] { 7, 8, 9 };
            string error = null;
            float progress = 0;
            // The error callback gets null on success; mapping it to an empty string makes error
            // non-null, so the wait ends on either outcome.
            ResourceHelper.DownloadAndWrite(_dir + "dl.bin", (url, e) => error = e ?? string.Empty, (url, p) => progress = p);
            AppRunner.RunUntil(() => error != null);

            Assert.Equal(string.Empty, error);
            Assert.Equal(1f, progress);
            Assert.Equal(new byte[] { 7, 8, 9 }, File.ReadAllBytes(App.pathManager.persistentDataPathFile + _dir + "dl.bin"));
            // Only the file is written; no asset is added.
            Assert.False(App.assetManager.HasAsset(_dir + "dl.bin"));
        }

        [Fact]
        public void VersionCheckerDeletesTheCachedFilesWhoseVersionChanged()
        {
            string fx1 = _dir + "fx1.ab", fx2 = _dir + "fx2.ab", role = _dir + "1001";
            Persist(App.pathManager.effect + fx1, new byte[1]);
            Persist(App.pathManager.effect + fx2, new byte[1]);
            Persist(App.pathManager.action + role + "/1001_1_1.ab", new byte[1]);
            // The local text uses \n and the remote text \r\n; both are parsed into role and
            // effect sections of name=version lines.
            VersionData local = VersionChecker.GetVersionData("role\n" + role + "=1\neffect\n" + fx1 + "=1\n" + fx2 + "=1\n");
            VersionData remote = VersionChecker.GetVersionData("role\r\n" + role + "=2\r\neffect\r\n" + fx1 + "=2\r\n" + fx2 + "=1\r\n");

            // fx1 changed from 1 to 2 and is deleted, fx2 is unchanged and kept, and the role's
            // change from 1 to 2 removes its whole action folder.
            VersionChecker.CheckVersion(local, remote);

            Assert.False(App.fileManager.FileExistsPersistent(App.pathManager.effect + fx1));
            Assert.True(App.fileManager.FileExistsPersistent(App.pathManager.effect + fx2));
            Assert.False(Directory.Exists(App.pathManager.persistentDataPathFile + App.pathManager.action + role));
        }
    }

    /// <summary>
    /// An HTTP server on a free local url that answers each request with the bytes stored in files
    /// under the request path without its leading slash, or with 404, and records every request
    /// path in requests in the order they arrive. It serves on a background task until Dispose
    /// closes the listener.
    /// </summary>
    internal sealed class FileServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        public readonly ConcurrentDictionary<string, byte[]> files = new ConcurrentDictionary<string, byte[]>();
        public readonly ConcurrentQueue<string> requests = new ConcurrentQueue<string>();
        public readonly string url;

        public FileServer()
        {
            url = AppRunner.FreeUrl();
            _listener.Prefixes.Add(url);
            _listener.Start();
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (true)
            {
                HttpListenerContext ctx;
                try
                {
                    // Once Dispose closes the listener this throws, and the loop ends.
                    ctx = await _listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                byte[] body;
                // Recorded before the lookup, so requests for missing files appear too.
                requests.Enqueue(ctx.Request.Url.AbsolutePath);
                // For example /res/ab12/a.txt is looked up as res/ab12/a.txt, the form the tests
                // use as keys.
                if (files.TryGetValue(ctx.Request.Url.AbsolutePath.TrimStart('/'), out body))
                {
                    ctx.Response.OutputStream.Write(body);
                }
                else
                {
                    ctx.Response.StatusCode = 404;
                }
                // Close sends the response, with the status 200 unless 404 was set.
                ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
