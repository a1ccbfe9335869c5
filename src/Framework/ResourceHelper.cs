/*
 * Wraps App.fileManager, App.assetManager and App.resourceManager for persistent files, asset
 * checks and downloads. DownloadAndWrite reports success at once when the file already exists in
 * persistent storage. Otherwise it reuses or creates a load item, attaches one shared static
 * handler for each callback kind, stores the caller's callbacks in two dictionaries keyed by url,
 * and starts the load. The handlers look up the callback by url, invoke it and remove the entry
 * once it is finished, so the dictionaries hold state shared by all pending downloads.
 */
using System.Collections.Generic;

namespace Framework
{
    public class ResourceHelper
    {
        public static bool FileExistsPersistent(string url)
        {
            return App.fileManager.FileExistsPersistent(url);
        }

        public static bool DeletePersistentFile(string url, bool async = false)
        {
            bool ret = false;
            if (async)
            {
                ret = App.fileManager.DeleteFilePersistentAsync(url);
            }
            else
            {
                ret = App.fileManager.DeleteFilePersistent(url);
            }
            return ret;
        }

        public static bool DeletePersistentDir(string url, bool async = false)
        {
            bool ret = false;
            if (async)
            {
                ret = App.fileManager.DeleteDirectoryPersistentAsync(url);
            }
            else
            {
                ret = App.fileManager.DeleteDirectoryPersistent(url);
            }
            return ret;
        }

        public static bool HasAsset(string url)
        {
            return App.assetManager.HasAsset(url);
        }

        public static float GetAssetProgress(string url)
        {
            // The checks run in order: a loaded asset or a persistent file counts as complete (1),
            // then the progress of an in-flight load item is used, and an unknown url gives 0.
            if (HasAsset(url))
            {
                return 1f;
            }
            if (FileExistsPersistent(url))
            {
                return 1f;
            }
            LoadItem item = App.resourceManager.GetLoadItem(url);
            if (item != null)
            {
                return item.progress;
            }
            return 0;
        }

        /// <summary>
        /// Only the first callback stored for a url is kept. A second DownloadAndWrite for the same
        /// url while the first is pending does not replace it.
        /// </summary>
        private static Dictionary<string, System.Action<string,string>> _itemCompleteCallbacks = new Dictionary<string, System.Action<string, string>>();
        private static Dictionary<string, System.Action<string,float>> _itemUpdateCallbacks = new Dictionary<string, System.Action<string,float>>();

        public static void DownloadAndWrite(string url, System.Action<string, string> completeCallback, System.Action<string, float> updateCallback)
        {
            bool exists = App.fileManager.FileExistsPersistent(url);
            if (exists)
            {
                if (completeCallback != null)
                {
                    // The second argument is the error slot, and string.Empty is passed for a file
                    // that is already on disk.
                    completeCallback.Invoke(url, string.Empty);
                }

                if (updateCallback != null)
                {
                    updateCallback.Invoke(url, 1f);
                }
                return;
            }

            LoadItem item = App.resourceManager.GetLoadItem(url);
            if (item == null)
            {
                // When no load item is in flight for this url, a new binary item is created at
                // LV_2 priority.
                item = new LoadItem(url, string.Empty, LoadType.BINARY, LoadPriority.LV_2, true, false);
            }

            if (completeCallback != null)
            {
                // The handler is attached only when the delegate is empty, which keeps it from
                // being added twice to a reused item.
                if (item.completeCallback == null)
                {
                    item.completeCallback += OnLoadItemComplate;
                }
                if (!_itemCompleteCallbacks.ContainsKey(url))
                {
                    _itemCompleteCallbacks.Add(url, completeCallback);
                }
            }

            if (updateCallback != null)
            {
                if (item.progressCallback == null)
                {
                    item.progressCallback += OnLoadItemUpdate;
                }
                if (!_itemUpdateCallbacks.ContainsKey(url))
                {
                    _itemUpdateCallbacks.Add(url, updateCallback);
                }
            }

            App.resourceManager.Load(item);
        }

        private static void OnLoadItemComplate(LoadItem item)
        {
            if (item == null)
            {
                return;
            }

            System.Action<string, string> callback = null;
            _itemCompleteCallbacks.TryGetValue(item.url, out callback);
            if (callback != null)
            {
                callback.Invoke(item.url, item.error);
                // The entry is removed after it fires, so a later download of the same url can
                // register a new callback.
                _itemCompleteCallbacks.Remove(item.url);
            }
        }

        private static void OnLoadItemUpdate(LoadItem item)
        {
            if (item == null)
            {
                return;
            }

            System.Action<string, float> callback = null;
            _itemUpdateCallbacks.TryGetValue(item.url, out callback);
            if (callback != null)
            {
                callback.Invoke(item.url, item.progress);
                // Progress entries stay until progress reaches 1. For example, 0.4 fires the
                // callback and keeps the entry, while 1.0 fires it and removes the entry.
                if (item.progress >= 1.0f)
                {
                    _itemUpdateCallbacks.Remove(item.url);
                }
            }
        }
    }
}
