/*
 * Owns the Lua virtual machine and a cache of Lua file bytes read from AssetBundles.
 * LoadAllBundlesAsync fills the cache with lowercased keys, and LuaLoader.ReadFile queries it
 * through TryGetBytesByName before it touches a bundle. InitLua builds and starts the state, opens
 * native libraries and hands the state to a LuaLooper component. The Do, Require, Get, GC and
 * profiler methods forward to that state, so InitLua must run first. Dispose removes the looper
 * and then the state.
 */
namespace Framework
{
    using System;
    using LuaInterface;
    using UnityEngine;
    using System.Collections;
    using System.Collections.Generic;

    public class LuaManager : Manager, ILuaManager
    {
        private LuaState _luaState;
        private LuaLooper _looper;
        private LuaTable _profiler;
        /// <summary>
        /// Counts bundles whose caching task has finished, summed over every call of
        /// LoadAllBundlesAsync.
        /// </summary>
        private int _loadedABCount = 0;
        /// <summary>
        /// This class sets it true only after every Lua bundle has been cached; the no-bundle path
        /// leaves it untouched.
        /// </summary>
        public static bool UseABAsyncLoaded;
        //维护一个所有的Lua文件的二进制数组，供Lua调用，减少IO读写。
        private Dictionary<string, byte[]> _allLuaFileBytes = new Dictionary<string, byte[]>();

        public LuaManager()
        {
        }

        public byte[] TryGetBytesByName(string fileName)
        {
            byte[] result = null;
            // Keys are stored lowercased, so the lookup lowercases too; a missing key leaves
            // result null.
            _allLuaFileBytes.TryGetValue(fileName.ToLower(), out result);
            return result;
        }

        //初始化步骤，同步读取所有的盛放lua的AssetBundle到二进制数组中
        //异步的优势在于，在各种load Lua的AssetBundle之前，已经完成了Lua的IO操作。
        public void LoadAllBundlesAsync(Action callback)
        {
            List<AssetBundle> abList = new List<AssetBundle>();
            //获取所有的盛放Lua的AB
            abList.AddRange(LuaFileUtils.Instance.GetLuaBundles().Values);

            App.logManager.Warn("当前需要加载AB资源数量:" + abList.Count);

            //如果ABList中ab的个数为0
            //这种情况通常是还没有分开lua文件
            if (abList.Count == 0)
            {
                App.logManager.Warn("性能 执行无优化Lua流程！！！");
                if (callback != null)
                {
                    callback();
                }
                return;
            }
            //如果已经分AB了
            App.logManager.Warn("性能 执行局部优化Lua流程！！！");

            //异步读取所有的Lua文件的二进制数据。
            foreach (AssetBundle AB in abList)
            {
                CoroutineTask task = App.objectPoolManager.GetObject<CoroutineTask>();
                task.routine = LoadAssetAsync(AB);
                task.Start();
                // Each finished task returns itself to the pool and bumps the counter. The
                // callback fires only from the task that brings the counter equal to the bundle
                // count at that moment. Example: with three bundles, the third completion sees 3
                // equal to 3 and calls back.
                task.callback = (t) =>
                {
                    App.objectPoolManager.ReleaseObject(t);
                    //释放及回调
                    _loadedABCount++;

                    //加载AB资源数量日志
                    App.logManager.Warn("当前已加载AB资源数量:" + _loadedABCount);
                    //如果所有的分支都执行完毕
                    if (_loadedABCount == LuaFileUtils.Instance.GetLuaBundles().Count)
                    {
                        //输出log
                        App.logManager.Warn("当前AB资源全部读取完毕，缓存的Lua二进制资源数量:" + _allLuaFileBytes.Count);
                        
                        UseABAsyncLoaded = true;

                        //执行回调
                        if (callback != null)
                        {
                            callback();
                        }
                    }
                };
            }
        }

        private IEnumerator LoadAssetAsync(AssetBundle zipFile)
        {
            // LoadAllAssets is synchronous, so the routine caches every asset before its single
            // yield.
            TextAsset[] allAssets = zipFile.LoadAllAssets<TextAsset>();
            foreach (TextAsset luaCode in allAssets)
            {
                byte[] buffer = null;

                if (luaCode != null)
                {
                    buffer = luaCode.bytes;

                    // Example: bundle ui.ab holding asset Login.lua gives ui.ab/login.lua.bytes,
                    // the same key ReadFile builds for UI/Login once lowercased.
                    string key = (zipFile.name + "/" + luaCode.name + ".bytes").ToLower();

                    // On a duplicate key the first bytes are kept, and the skipped asset is not
                    // destroyed because continue bypasses DestroyImmediate.
                    if (_allLuaFileBytes.ContainsKey(key))
                    {
                        App.logManager.Warn("添加 zipFile=" + zipFile.name + " 资源到缓存,fileName=" + key
                            + " 重复！！！！");
                        continue;
                    }
                    else
                    {
                        _allLuaFileBytes.Add(key, buffer);
                    }

                    UnityEngine.Object.DestroyImmediate(luaCode, true);
                }
            }
            yield return null;
        }

        /// <summary>
        /// 初始化LUA虚拟机.
        /// </summary>
        public void InitLua()
        {
            // Bindings, delegates and coroutine support are registered on the new state before
            // Start, and the native libraries are opened after it.
            _luaState = new LuaState();
            LuaBinder.Bind(_luaState);
            DelegateFactory.Init();
            LuaCoroutine.Register(_luaState, this.behaviour);

            _luaState.Start();
            this.InitLuaLibs();
            // Emptying the stack drops values the setup left behind, such as the _LOADED table
            // that OpenCJson pushes and never pops.
            this._luaState.LuaSetTop(0);

            _looper = gameObject.AddComponent<LuaLooper>();
            _looper.luaState = _luaState;
        }

        public LuaState luaState
        {
            get { return _luaState; }
        }


        protected void InitLuaLibs()
        {
            _luaState.OpenLibs(LuaDLL.luaopen_pb);
            _luaState.OpenLibs(LuaDLL.luaopen_struct);
            _luaState.OpenLibs(LuaDLL.luaopen_lpeg);

            if (LuaConst.openLuaSocket)
            {
                this.InitLuaSocket();
            }

            this.OpenCJson();
        }

        protected void OpenCJson()
        {
            // Pushes the registry's _LOADED table. Each module opened next lands above it, and
            // LuaSetField at -2 stores that module under its name and pops it, so require of cjson
            // or cjson.safe finds it already loaded.
            this._luaState.LuaGetField(LuaInterface.LuaIndexes.LUA_REGISTRYINDEX, "_LOADED");
            this._luaState.OpenLibs(LuaDLL.luaopen_cjson);
            this._luaState.LuaSetField(-2, "cjson");

            this._luaState.OpenLibs(LuaDLL.luaopen_cjson_safe);
            this._luaState.LuaSetField(-2, "cjson.safe");
        }

        protected void InitLuaSocket()
        {
            // Registers openers between BeginPreLoad and EndPreLoad, so socket.core and mime.core
            // are opened on their first require.
            this._luaState.BeginPreLoad();
            this._luaState.RegFunction("socket.core", new LuaCSFunction(LuaOpen_Socket_Core));
            this._luaState.RegFunction("mime.core", new LuaCSFunction(LuaOpen_Mime_Core));
            this._luaState.EndPreLoad();


        }

        /// <summary>
        /// The attribute lets native Lua call this static method back in AOT builds such as IL2CPP.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int LuaOpen_Socket_Core(System.IntPtr L)
        {
            return LuaDLL.luaopen_socket_core(L);
        }

        [MonoPInvokeCallbackAttribute(typeof(LuaCSFunction))]
        private static int LuaOpen_Mime_Core(System.IntPtr L)
        {
            return LuaDLL.luaopen_mime_core(L);
        }

        public void DoFile(string fileName)
        {
            _luaState.DoFile(fileName);
        }

        public void DoFileAsync(string fileName, System.Action onComplete)
		{
		}

        public void DoString(string chunk, string chunkName = "LuaState.cs")
        {
            _luaState.DoString(chunk, chunkName);
        }

        public void Require(string fileName)
        {
            _luaState.Require(fileName);
        }

        public LuaTable GetLuaTable(string fullPath)
        {
            return _luaState.GetTable(fullPath, true);
        }

        public LuaFunction GetFunction(string funcName)
        {
            return _luaState.GetFunction(funcName, true);
        }

        public object[] CallFunction(string funcName, params object[] args)
        {
            if (_luaState != null)
            {
                LuaFunction func = _luaState.GetFunction(funcName, true);
                if (func != null)
                {
                    // The function reference is disposed right after the call. Null is returned
                    // instead when the state is uninitialized or the function does not exist.
                    object[] result = func.LazyCall(args);
                    func.Dispose();
                    return result;
                }
            }

            return null;
        }

        /// <summary>
        /// Call lua void method
        /// </summary>
        public void CallFuncVoid(string funcName)
        {
            if (_luaState != null)
            {
                LuaFunction func = _luaState.GetFunction(funcName, true);

                if (func != null)
                {
                    // Logs realtimeSinceStartup before and after the call, bracketing how long it
                    // took.
                    App.logManager.Warn("CallFuncVoid 开始 funcName: " + funcName + " time:" + Time.realtimeSinceStartup);
                    func.Call();
                    func.Dispose();
                    App.logManager.Warn("CallFuncVoid 结束 funcName: " + funcName + " time:" + Time.realtimeSinceStartup);
                }
            }
        }

        /// <summary>
        /// Lua文件搜索路径
        /// </summary>
        /// <param name="path"></param> eg: C:/work/Main/Lua
        public void AddSearchPath(string path)
        {
            _luaState.AddSearchPath(path);
        }

        /// <summary>
        /// 添加LuaZip文件搜索路径
        /// </summary>
        public void AddLuaAssetBundle(string name, AssetBundle assetBundle)
        {
            LuaFileUtils.Instance.AddSearchBundle(name, assetBundle);
        }

        /// <summary>
        /// GC
        /// </summary>
        public void GC()
        {
            _luaState.LuaGC(LuaGCOptions.LUA_GCCOLLECT, 0);
        }

        public void AttachProfiler()
        {
            // Loads and starts the profiler only while the field is still unset.
            if (_profiler == null)
            {
                _profiler = this.luaState.Require<LuaTable>("UnityEngine.Profiler");
                _profiler.Call<LuaTable>("start", _profiler);
            }
        }

        public void DetachProfiler()
        {
            if (_profiler != null)
            {
                _profiler.Call<LuaTable>("stop", _profiler);
                _profiler.Dispose();
                LuaProfiler.Clear();
            }
        }

        

        public void Dispose()
        {
            // The looper, which holds the state, is destroyed before the state is disposed.
            _looper.Destroy();
            GameObject.Destroy(_looper);
            _looper = null;

            _luaState.Dispose();
            _luaState = null;
        }

        public override void Destroy()
        {
            // Runs the Lua global function named Destory; nothing happens if the state is gone or
            // the function is missing.
            this.CallFunction("Destory");
        }
    }
}
