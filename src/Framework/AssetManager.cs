/*
 * Keeps loaded assets in a dictionary by id, hands them out, counts their use, and writes or
 * deletes their bytes in persistent storage. The first AddAsset starts the AutoClear coroutine on
 * the manager's behaviour, and a later AddAsset starts it again whenever that behaviour has
 * changed. AutoClear polls every frame and, at each check interval, first gathers the matching ids
 * through Select and only then removes them, so the dictionary is never changed while it is being
 * enumerated.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Every autoClearCheckTime seconds, while enabled, an asset with autoClear that nobody uses
    /// and that was last used autoClearTime seconds ago is removed and disposed, unless
    /// checkAutoClearDelegate answers true for it.
    /// </summary>
    public class AssetManager : Manager, IAssetManager
    {
        private Dictionary<string, IAsset> _assets = new Dictionary<string, IAsset>();
        private MonoBehaviour _autoClearBehaviour;

        public bool enabled { get; set; } = true;
        public float autoClearTime { get; set; } = 60f;
        public float autoClearCheckTime { get; set; } = 5f;
        public CheckAutoClearDelegate checkAutoClearDelegate { get; set; }

        public void AddAsset(string id, IAsset asset)
        {
            // An existing entry under the same id is overwritten, and only the new asset gets
            // OnAdd.
            asset.id = id;
            _assets[id] = asset;
            asset.OnAdd();
            // Runs on the App's current object, which replaces a lost one.
            if (_autoClearBehaviour != behaviour)
            {
                _autoClearBehaviour = behaviour;
                behaviour.StartCoroutine(AutoClear());
            }
        }

        public bool HasAsset(string id)
        {
            return _assets.ContainsKey(id);
        }

        public void RemoveAsset(string id, bool autoDispose = true)
        {
            // Unknown ids are ignored; autoDispose false lets the caller keep using the asset
            // after it leaves the manager.
            IAsset asset = GetAsset(id);
            if (asset != null)
            {
                _assets.Remove(id);
                if (autoDispose)
                {
                    asset.Dispose();
                }
            }
        }

        public IAsset GetAsset(string id)
        {
            IAsset asset;
            _assets.TryGetValue(id, out asset);
            return asset;
        }

        public IAssetPackage GetAssetPackage(string id)
        {
            return GetAsset(id) as IAssetPackage;
        }

        public object GetAssetInPackage(string package, string name)
        {
            // GetAssetPackage yields null for a missing id or for an asset that is not an
            // IAssetPackage, and this call then throws NullReferenceException.
            return GetAssetPackage(package).GetAsset(name);
        }

        public T GetAssetInPackage<T>(string package, string name) where T : class
        {
            // The result is null when the package has no such asset or when that asset is not a T.
            return GetAssetPackage(package).GetAsset(name, typeof(T)) as T;
        }

        public void UseAsset(string id, int count = 1)
        {
            // Counting use on an unknown id does nothing.
            IAsset asset = GetAsset(id);
            if (asset != null)
            {
                asset.Use(count);
            }
        }

        public void UnuseAsset(string id, int count = 1)
        {
            IAsset asset = GetAsset(id);
            if (asset != null)
            {
                asset.Unuse(count);
            }
        }

        public void SaveAsset(IAsset asset, string path, bool force)
        {
            // Writes the asset's own bytes; force is passed to the file manager unchanged.
            App.fileManager.WriteFilePersistent(path, asset.GetBytes(), force);
        }

        public void DeleteAsset(IAsset asset)
        {
            // Deletes the persistent file at the asset's url; the asset itself stays in the
            // manager.
            DeleteAsset(asset.url);
        }

        public void DeleteAsset(string path)
        {
            App.fileManager.DeleteFilePersistent(path);
        }

        /// <summary>
        /// Removes the assets that hold a GameObject.
        /// </summary>
        public void ClearGameObjects()
        {
            // The ?. skips assets that are not AbstractAsset, since null is never a GameObject.
            foreach (string id in Select((asset) => (asset as AbstractAsset)?.asset is GameObject))
            {
                RemoveAsset(id, true);
            }
        }

        private IEnumerator AutoClear()
        {
            // lastCheck starts when the coroutine starts, so the first check comes one interval
            // after that AddAsset.
            float lastCheck = Time.time;
            while (true)
            {
                yield return null;
                if (enabled && Time.time - lastCheck >= autoClearCheckTime)
                {
                    lastCheck = Time.time;
                    // Example with the defaults: an unused autoClear asset last used at time 100
                    // is removed at the first check at or after 160, and checks fall about every 5
                    // seconds.
                    double now = Time.time;
                    // A checkAutoClearDelegate that returns true keeps the asset; a null delegate
                    // keeps none.
                    foreach (string id in Select((asset) => asset.autoClear && asset.useCount <= 0 && now - asset.lastUseTime >= autoClearTime
                        && (checkAutoClearDelegate == null || !checkAutoClearDelegate(asset))))
                    {
                        RemoveAsset(id, true);
                    }
                }
            }
        }

        private List<string> Select(System.Predicate<IAsset> match)
        {
            // Returns the matching ids as a separate list, so callers may remove them from _assets
            // while looping.
            List<string> ids = new List<string>();
            foreach (KeyValuePair<string, IAsset> kv in _assets)
            {
                if (match(kv.Value))
                {
                    ids.Add(kv.Key);
                }
            }
            return ids;
        }
    }
}
