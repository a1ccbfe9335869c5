using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    internal static class AppRunner
    {
        public static void Start()
        {
            App.inst.Init();
            App.inst.InitDefaultManagers();
        }

        // The started App's LuaManager, its Lua state made on first use.
        public static LuaManager Lua()
        {
            Start();
            LuaManager lua = (LuaManager)App.luaManager;
            if (lua.luaState == null)
            {
                lua.InitLua();
            }
            return lua;
        }

        // Runs frames until done, 10 s at the most.
        public static void RunUntil(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed.TotalSeconds < 10)
            {
                FrameLoop.RunFrame(0.05f);
                Thread.Sleep(2);
            }
            Assert.True(done());
        }

        // An http url on 127.0.0.1 at a port free now.
        public static string FreeUrl()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        // The folder of the checkout, which holds start.sh.
        public static string Root()
        {
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "start.sh")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            return root;
        }

        // A bundle (a zip) with one entry.
        public static byte[] Bundle(string entry, byte[] data)
        {
            MemoryStream ms = new MemoryStream();
            using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            {
                using (Stream s = zip.CreateEntry(entry).Open())
                {
                    s.Write(data);
                }
            }
            return ms.ToArray();
        }

        // FrameLoop.Reset ends every coroutine, the loaders' too; a load it cut off would hold its place in the
        // resource manager for good, so the loads under way are let finish first.
        public static void ResetFrameLoop()
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (Loading() && clock.Elapsed.TotalSeconds < 10)
            {
                FrameLoop.RunFrame(0.1f);
            }
            FrameLoop.Reset();
        }

        private static bool Loading()
        {
            if (App.resourceManager == null)
            {
                return false;
            }
            foreach (string name in new[] { "_loadingItems", "_waitItems" })
            {
                FieldInfo field = typeof(ResourceManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
                if (((ICollection)field.GetValue(App.resourceManager)).Count > 0)
                {
                    return true;
                }
            }
            return false;
        }

        public static void Frames(int count, float deltaTime = 0.1f)
        {
            for (int i = 0; i < count; i++)
            {
                FrameLoop.RunFrame(deltaTime);
            }
        }

        // Runs body with the messages logged meanwhile gathered in the list it is given, each as its type and text
        // ("Error text"); returns them.
        public static List<string> Logged(Action<List<string>> body)
        {
            List<string> log = new List<string>();
            Application.LogCallback onLog = (text, trace, type) => log.Add(type + " " + text);
            Application.logMessageReceived += onLog;
            try
            {
                body(log);
            }
            finally
            {
                Application.logMessageReceived -= onLog;
            }
            return log;
        }

        // Runs body with the asset manager's auto-clear after time seconds, checked every checkTime seconds; then
        // puts back the times it had and drops any keep delegate the body set.
        public static void WithAutoClear(float time, float checkTime, Action<AssetManager> body)
        {
            AssetManager am = (AssetManager)App.assetManager;
            float oldTime = am.autoClearTime, oldCheckTime = am.autoClearCheckTime;
            am.autoClearTime = time;
            am.autoClearCheckTime = checkTime;
            try
            {
                body(am);
            }
            finally
            {
                am.checkAutoClearDelegate = null;
                am.autoClearTime = oldTime;
                am.autoClearCheckTime = oldCheckTime;
            }
        }

        // Loads the bundle assets/ui/<bundle>.ab and adds its FairyGUI package as a script does, runs body, then
        // removes the package and the bundle.
        public static void WithUIPackage(string bundle, string package, Action body)
        {
            Lua().DoString("assert(Game.GameEngine.LoadAssetBundle('assets/ui/" + bundle + ".ab', '" + bundle + "'))\n"
                + "Framework.FairyGUIHelper.AddPackage(Framework.CSharpHelper.assetManager:GetAsset('" + bundle + "').asset)");
            try
            {
                body();
            }
            finally
            {
                FairyGUIHelper.RemovePackage(package);
                App.assetManager.RemoveAsset(bundle, true);
            }
        }
    }
}
