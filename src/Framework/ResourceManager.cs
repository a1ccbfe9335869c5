/*
 * Loads resources through pooled loaders. There are two paths, queued and immediate, each tracked
 * in its own dictionary keyed by url. A url can therefore be in flight once in each. Add first
 * merges duplicates, then serves cached assets at once, and otherwise registers the item. Queued
 * items wait in a priority-sorted list until Next moves them into a loading slot. Begin wires the
 * loader's callbacks so that both success and failure go to Finish. Finish unregisters the item,
 * stores and caches the asset, returns the loader to the pool, runs the callbacks and refills the
 * slots.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Queued items start by priority (LV_FIRST first), at most maxLoaders at a time; items loaded
    /// immediately start at once outside the queue. One item per url: a second load of a url in
    /// flight joins its callbacks to the first. An item's id (its url when empty) keys its asset.
    /// </summary>
    public class ResourceManager : Manager, IResourceManager
    {
        private int _maxLoaders = 3;
        private List<LoadItem> _waitItems = new List<LoadItem>();
        private List<LoadItem> _loadingItems = new List<LoadItem>();
        private Dictionary<string, LoadItem> _items = new Dictionary<string, LoadItem>();
        private Dictionary<string, LoadItem> _immediateItems = new Dictionary<string, LoadItem>();

        public int maxLoaders
        {
            get { return _maxLoaders; }
            set
            {
                _maxLoaders = value;
                // Raising the limit starts waiting items at once. Lowering it stops no running
                // load; it only holds back new starts.
                Next();
            }
        }

        public LoadItem Load(LoadItem item)
        {
            return Add(item, false);
        }

        public LoadItem Load(string url, LoadType type = LoadType.AUTO, LoadPriority priority = LoadPriority.LV_2, LoadCallback completeCallback = null, bool save = true, bool cache = true, bool flag = false)
        {
            return Load(url, null, type, priority, completeCallback, null, null, save, cache, flag);
        }

        public LoadItem Load(string url, string id, LoadType type = LoadType.AUTO, LoadPriority priority = LoadPriority.LV_2, LoadCallback completeCallback = null, LoadCallback progressCallback = null, LoadCallback errorCallback = null, bool save = true, bool cache = true, bool flag = false)
        {
            return Add(NewItem(url, id, type, priority, completeCallback, progressCallback, errorCallback, save, cache), false);
        }

        public LoadQueue Load(LoadQueue queue)
        {
            // The queue drives its own items.
            queue.Load();
            return queue;
        }

        public LoadQueue Load(List<LoadItem> items, LoadQueueCallback completeCallback = null, LoadQueueCallback progressCallback = null, LoadQueueCallback errorCallback = null, bool goOnError = true)
        {
            return Load(new LoadQueue(items, completeCallback, progressCallback, errorCallback, goOnError));
        }

        public LoadItem LoadImmediately(LoadItem item)
        {
            return Add(item, true);
        }

        public LoadItem LoadImmediately(string url, LoadType type = LoadType.AUTO, LoadCallback completeCallback = null, bool save = true, bool cache = true, bool flag = false)
        {
            return LoadImmediately(url, null, type, completeCallback, null, null, save, cache, flag);
        }

        public LoadItem LoadImmediately(string url, string id, LoadType type = LoadType.AUTO, LoadCallback completeCallback = null, LoadCallback progressCallback = null, LoadCallback errorCallback = null, bool save = true, bool cache = true, bool flag = false)
        {
            // Immediate loads are always created with LV_FIRST priority.
            return Add(NewItem(url, id, type, LoadPriority.LV_FIRST, completeCallback, progressCallback, errorCallback, save, cache), true);
        }

        public LoadQueue LoadImmediately(LoadQueue queue)
        {
            queue.LoadImmediately();
            return queue;
        }

        public LoadQueue LoadImmediately(List<LoadItem> items, LoadQueueCallback completeCallback = null, LoadQueueCallback progressCallback = null, LoadQueueCallback errorCallback = null, bool goOnError = true)
        {
            return LoadImmediately(new LoadQueue(items, completeCallback, progressCallback, errorCallback, goOnError));
        }

        public void StopLoad(LoadItem item)
        {
            // Only cancels the item when it is the one registered for its url.
            Cancel(_items, item);
        }

        public void StopLoad(string url)
        {
            Cancel(_items, Find(_items, url));
        }

        public void StopLoadImmediately(LoadItem item)
        {
            Cancel(_immediateItems, item);
        }

        public void StopLoadImmediately(string url)
        {
            Cancel(_immediateItems, Find(_immediateItems, url));
        }

        public void RemoveLoadCallback(LoadItem item)
        {
            // Removes this item's own callbacks from the item registered for its url. This undoes
            // the merge done when a second load of the same url joined a running one.
            RemoveLoadCallback(item.url, item.completeCallback, item.progressCallback, item.errorCallback);
        }

        public void RemoveLoadCallback(string url, LoadCallback completeCallback = null, LoadCallback progressCallback = null, LoadCallback errorCallback = null)
        {
            RemoveCallbacks(Find(_items, url), completeCallback, progressCallback, errorCallback);
        }

        public void RemoveLoadCallbackImmediately(LoadItem item)
        {
            RemoveLoadCallbackImmediately(item.url, item.completeCallback, item.progressCallback, item.errorCallback);
        }

        public void RemoveLoadCallbackImmediately(string url, LoadCallback completeCallback = null, LoadCallback progressCallback = null, LoadCallback errorCallback = null)
        {
            RemoveCallbacks(Find(_immediateItems, url), completeCallback, progressCallback, errorCallback);
        }

        public bool IsLoading(LoadItem item)
        {
            // Reads the flag that Add sets and Remove clears. Items served from the cache never
            // get it set.
            return item.isLoading;
        }

        public bool IsLoading(string url)
        {
            // True when the url is in flight on either path.
            return GetLoadItem(url) != null;
        }

        public LoadItem GetLoadItem(string url)
        {
            return Find(_items, url) ?? Find(_immediateItems, url);
        }

        public static IAsset CreateAssetFromAssetBundle(LoadType type, string url, AssetBundle assetBundle, byte[] bytes = null)
        {
            object asset = assetBundle;
            if (type == LoadType.TEXTURE_ASSET_BUNDLE)
            {
                // A texture or audio bundle yields its first asset of that kind, or null when it
                // holds none. Any other type keeps the bundle itself as the asset.
                asset = First(assetBundle.LoadAllAssets<Texture2D>());
            }
            else if (type == LoadType.AUDIO_ASSET_BUNDLE)
            {
                asset = First(assetBundle.LoadAllAssets<AudioClip>());
            }
            IAsset ret = AssetFactory.CreateAsset(type, asset, assetBundle, bytes);
            ret.url = url;
            return ret;
        }

        /// <summary>
        /// Reads a bundle from the persistent folder at once; cache adds the asset under id (or the
        /// path), autoClear lets it be cleared when unused.
        /// </summary>
        public static IAsset LoadAssetFromAssetBundle(string path, string id, LoadType type, bool cache = true, bool autoClear = true)
        {
            AssetBundle assetBundle = AssetBundle.LoadFromFile(App.pathManager.persistentDataPathFile + path);
            if (assetBundle == null)
            {
                // A missing or unreadable file gives null, and nothing is cached.
                return null;
            }
            IAsset asset = CreateAssetFromAssetBundle(type, path, assetBundle);
            asset.autoClear = autoClear;
            if (cache)
            {
                App.assetManager.AddAsset(string.IsNullOrEmpty(id) ? path : id, asset);
            }
            return asset;
        }

        private static object First(object[] assets)
        {
            return assets.Length > 0 ? assets[0] : null;
        }

        private static LoadItem NewItem(string url, string id, LoadType type, LoadPriority priority, LoadCallback completeCallback, LoadCallback progressCallback, LoadCallback errorCallback, bool save, bool cache)
        {
            LoadItem item = new LoadItem(url, id, type, priority, save, cache);
            item.completeCallback = completeCallback;
            item.progressCallback = progressCallback;
            item.errorCallback = errorCallback;
            return item;
        }

        private static LoadItem Find(Dictionary<string, LoadItem> items, string url)
        {
            LoadItem item;
            // The dictionary lookup throws for a null url, so every url passed in must be
            // non-null.
            items.TryGetValue(url, out item);
            return item;
        }

        private static string KeyOf(LoadItem item)
        {
            // Example: an item with an empty id and url "ui/main.ab" is cached under "ui/main.ab".
            return string.IsNullOrEmpty(item.id) ? item.url : item.id;
        }

        private static LoadType TypeOf(string url)
        {
            // Matching is case-insensitive. Example: "Icons/A.PNG" gives ".png" and so TEXTURE. A
            // url with no extension gives an empty string and falls to BINARY.
            switch (Path.GetExtension(url).ToLower())
            {
                case ".ab":
                    return LoadType.ASSETBUNDLE;
                case ".png":
                case ".jpg":
                    return LoadType.TEXTURE;
                case ".txt":
                case ".lua":
                    return LoadType.TEXT;
                case ".json":
                    return LoadType.JSON;
                case ".xml":
                    return LoadType.XML;
                case ".mp3":
                case ".ogg":
                case ".wav":
                    return LoadType.AUDIO;
                default:
                    return LoadType.BINARY;
            }
        }

        private LoadItem Add(LoadItem item, bool immediately)
        {
            Dictionary<string, LoadItem> items = immediately ? _immediateItems : _items;
            LoadItem current = Find(items, item.url);
            if (current != null)
            {
                // The same item passed again is returned as it is. A different item's callbacks
                // are added onto the running item, and that running item is returned in its place.
                if (current != item)
                {
                    current.completeCallback += item.completeCallback;
                    current.progressCallback += item.progressCallback;
                    current.errorCallback += item.errorCallback;
                }
                return current;
            }
            if (item.type == LoadType.AUTO)
            {
                item.type = TypeOf(item.url);
            }
            // A cache hit calls completeCallback before returning. The item is never registered,
            // so it can't be stopped and IsLoading stays false.
            if (item.cache && App.assetManager.HasAsset(KeyOf(item)))
            {
                item.asset = App.assetManager.GetAsset(KeyOf(item));
                item.error = null;
                item.progress = 1f;
                if (item.completeCallback != null)
                {
                    item.completeCallback(item);
                }
                return item;
            }
            item.loadImmediately = immediately;
            item.isLoading = true;
            // Registered before the load starts, so a loader that finishes inside Start still
            // finds the item for Remove.
            items.Add(item.url, item);
            if (immediately)
            {
                Begin(item);
            }
            else
            {
                int i = 0;
                // Moves past every waiting item whose priority value is not greater. This keeps
                // the list sorted with lower values first and keeps items of equal priority in
                // arrival order. Example: waiting [LV_1, LV_2, LV_2] plus a new LV_2 puts the new
                // item at index 3.
                while (i < _waitItems.Count && _waitItems[i].priority <= item.priority)
                {
                    i++;
                }
                _waitItems.Insert(i, item);
                Next();
            }
            return item;
        }

        private void Next()
        {
            // Fills free slots from the front of the sorted list. Immediate items never enter
            // _loadingItems, so they take no slot.
            while (_loadingItems.Count < _maxLoaders && _waitItems.Count > 0)
            {
                LoadItem item = _waitItems[0];
                _waitItems.RemoveAt(0);
                _loadingItems.Add(item);
                Begin(item);
            }
        }

        private void Begin(LoadItem item)
        {
            AbstractLoader loader = CreateLoader(item);
            loader.type = item.type;
            // The lambdas capture this item and this loader, so each callback updates only its own
            // item.
            loader.progressCallback = (l) =>
            {
                item.progress = loader.stats.progress;
                if (item.progressCallback != null)
                {
                    item.progressCallback(item);
                }
            };
            // Success and failure share Finish, which tells them apart by loader.error.
            loader.completeCallback = (l) => Finish(item, loader);
            loader.errorCallback = (l) => Finish(item, loader);
            item.loader = loader;
            item.error = null;
            loader.Start(item.url);
        }

        private AbstractLoader CreateLoader(LoadItem item)
        {
            switch (item.type)
            {
                case LoadType.ACTION:
                    return App.objectPoolManager.GetObject<ActionLoader>();
                case LoadType.BYTEARRAY:
                    return App.objectPoolManager.GetObject<ByteArrayLoader>();
                case LoadType.TEXT:
                case LoadType.JSON:
                case LoadType.XML:
                    return App.objectPoolManager.GetObject<TextLoader>();
                case LoadType.TEXTURE:
                case LoadType.TEXTURE_EXT:
                    return App.objectPoolManager.GetObject<TextureLoader>();
                case LoadType.AUDIO:
                    return App.objectPoolManager.GetObject<AudioLoader>();
            }
            // Types without a dedicated loader go to the asset bundle loader when the item reports
            // a bundle, and otherwise read raw binary.
            if (item.isAssetBundle)
            {
                return App.objectPoolManager.GetObject<AssetBundleLoader>();
            }
            return App.objectPoolManager.GetObject<BinaryLoader>();
        }

        /// <summary>
        /// A load that fails sets the item's error and calls errorCallback, then completeCallback.
        /// </summary>
        private void Finish(LoadItem item, AbstractLoader loader)
        {
            // Unregistering first means callbacks see isLoading false. A load of the same url
            // started from a callback therefore begins anew and does not join this one.
            Remove(item);
            item.error = loader.error;
            if (item.error == null)
            {
                IAsset asset = loader.asset;
                if (item.save && !item.url.Contains("://") && !App.fileManager.FileExistsPersistent(item.url))
                {
                    App.assetManager.SaveAsset(asset, item.url, true);
                }
                if (item.cache)
                {
                    App.assetManager.AddAsset(KeyOf(item), asset);
                }
                item.asset = asset;
                item.progress = 1f;
            }
            // The loader goes back to the pool before the callbacks run, so callbacks must not
            // rely on it.
            App.objectPoolManager.ReleaseObject(loader);
            if (item.error != null && item.errorCallback != null)
            {
                item.errorCallback(item);
            }
            if (item.completeCallback != null)
            {
                item.completeCallback(item);
            }
            // Refills the freed slot after the callbacks, so loads those callbacks queue are
            // ordered with the rest.
            Next();
        }

        private void Cancel(Dictionary<string, LoadItem> items, LoadItem item)
        {
            // Ignores null and any item that is not the one registered under its url in the given
            // dictionary. This keeps a queued item from being cancelled through the immediate
            // path, and the reverse.
            if (item == null || Find(items, item.url) != item)
            {
                return;
            }
            AbstractLoader loader = item.loader as AbstractLoader;
            // A cancelled item gets no callbacks. Its loader is simply returned to the pool.
            Remove(item);
            if (loader != null)
            {
                App.objectPoolManager.ReleaseObject(loader);
            }
            Next();
        }

        private void Remove(LoadItem item)
        {
            (item.loadImmediately ? _immediateItems : _items).Remove(item.url);
            // The item can be in either list depending on whether it had started, so both are
            // tried.
            _waitItems.Remove(item);
            _loadingItems.Remove(item);
            item.isLoading = false;
            item.loader = null;
        }

        private static void RemoveCallbacks(LoadItem item, LoadCallback completeCallback, LoadCallback progressCallback, LoadCallback errorCallback)
        {
            if (item == null)
            {
                return;
            }
            // Subtracting a null delegate leaves that callback unchanged, so omitted arguments
            // remove nothing.
            item.completeCallback -= completeCallback;
            item.progressCallback -= progressCallback;
            item.errorCallback -= errorCallback;
        }
    }
}
