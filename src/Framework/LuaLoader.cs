/*
 * Serves Lua source for require from AssetBundles. A module path is split into a bundle name and a
 * file name. The bundle name is the first segment lowercased, or tolua when the path has no slash.
 * The file name is the last segment plus .lua.bytes. The synchronous read checks LuaManager's byte
 * cache under the bundle name plus .ab, then falls back to the inherited zipMap. The asynchronous
 * read uses only zipMap, runs a pooled coroutine task, and hands the bytes, or null, to the
 * caller's callback.
 */
namespace Framework
{
    using LuaInterface;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using UnityEngine;

    public class LuaLoader : LuaFileUtils
    {
        /// <summary>
        /// Shared completion handler that returns finished tasks to the object pool; it is created
        /// on first use and then reused, so each async read does not build a new delegate.
        /// </summary>
        private static CoroutineCallback releaseTaskCallback;

        //加载Lua文件直接访问AssetBundle
        public LuaLoader()
        {
            // Assigns itself to the inherited instance field and sets beZip before logging, so the
            // logged value is always true.
            instance = this;
            beZip = true;
            App.logManager.Warn("Lua使用的文件 加载器：LuaLoader，beZip=" + beZip);
        }

		
        //lua中的require，这个函数会被调用
        public override byte[] ReadFile(string fileName)
        {
            AssetBundle zipFile = null;
            byte[] buffer = null;
            string name = null;

            int indexSlash = fileName.IndexOf('/');
            if (indexSlash == -1)
            {
                name = "tolua";
            }
            else
            {
                name = fileName.Substring(0, indexSlash).ToLower();
            }

            int index = fileName.LastIndexOf('/');
            if (index > 0)
            {
                fileName = fileName.Substring(index + 1);
            }

            fileName += ".lua.bytes";

            // Example: UI/Panel/Login gives bundle ui and file Login.lua.bytes, so the key is
            // ui.ab/Login.lua.bytes, which TryGetBytesByName lowercases before the lookup.
            buffer = App.luaManager.TryGetBytesByName(name + ".ab/" + fileName);
            if (buffer != null)
            {
                return buffer;
            }

            if (zipMap.TryGetValue(name, out zipFile))
            {
                TextAsset asset = zipFile.LoadAsset<TextAsset>(fileName);
                if (asset != null)
                {
                    buffer = asset.bytes;
                    // The bytes are taken before the TextAsset is destroyed, and destroying it
                    // with allowDestroyingAssets true frees the loaded asset object.
                    UnityEngine.Object.DestroyImmediate(asset, true);
                }
            }
            return buffer;
        }

        public override void ReadFileAsync(string fileName, Action<byte[]> callback)
        {
            AssetBundle zipFile = null;
            string name = null;

            int indexSlash = fileName.IndexOf('/');
            if (indexSlash == -1)
            {
                name = "tolua";
            }
            else
            {
                name = fileName.Substring(0, indexSlash).ToLower();
            }

            int index = fileName.LastIndexOf('/');
            if (index > 0)
            {
                fileName = fileName.Substring(index + 1);
            }

            fileName += ".lua.bytes";

            if (zipMap.TryGetValue(name, out zipFile))
            {
                CoroutineTask task = App.objectPoolManager.GetObject<CoroutineTask>();
                task.routine = LoadAssetAsync(zipFile, fileName, callback);
                task.Start();
                task.callback = releaseTaskCallback ?? (releaseTaskCallback = (t) => App.objectPoolManager.ReleaseObject(t));
            }
            else if (callback != null)
			{
                // A bundle name missing from zipMap reports null at once, without starting a
                // coroutine.
                callback(null);
            }
        }

        //异步模式加载lua文件
        private IEnumerator LoadAssetAsync(AssetBundle zipFile, string fileName, Action<byte[]> callback)
        {
            AssetBundleRequest req = zipFile.LoadAssetAsync<TextAsset>(fileName);
            // Polls once per frame until the bundle request completes.
            while (!req.isDone)
            {
                yield return null;
            }

            byte[] buffer = null;
            TextAsset luaCode = req.asset as TextAsset;
            if (luaCode != null)
            {
                buffer = luaCode.bytes;
                UnityEngine.Object.DestroyImmediate(luaCode, true);
            }

            if (callback != null)
            {
                // The callback receives null when the bundle has no asset with this name.
                callback(buffer);
            }

            yield return null;
        }
    }
}
