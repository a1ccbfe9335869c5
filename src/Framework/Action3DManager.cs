using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    public class Action3DManager
    {
        private static Action3DManager _inst;

        public static Action3DManager inst
        {
            get
            {
                if (_inst == null)
                {
                    _inst = new Action3DManager();
                }
                return _inst;
            }
        }

        private Dictionary<string, KeyValuePair<IAsset, ActionData3D>> _actionDatas = new Dictionary<string, KeyValuePair<IAsset, ActionData3D>>();

        /// <summary>
        /// Null until the bundle at url is loaded into the asset manager (and when it holds no
        /// prefab of that name); the same data while that bundle stays loaded.
        /// </summary>
        public ActionData3D GetActionData(string url, string fileName)
        {
            AssetBundleAsset asset = App.assetManager.GetAsset(url) as AssetBundleAsset;
            if (asset == null)
            {
                return null;
            }
            string key = url + "|" + fileName;
            KeyValuePair<IAsset, ActionData3D> cached;
            if (_actionDatas.TryGetValue(key, out cached) && cached.Key == asset)
            {
                return cached.Value;
            }
            GameObject prefab = asset.GetAsset(fileName, typeof(GameObject)) as GameObject;
            if (prefab == null)
            {
                return null;
            }
            ActionData3D actionData = new ActionData3D(prefab);
            _actionDatas[key] = new KeyValuePair<IAsset, ActionData3D>(asset, actionData);
            return actionData;
        }
    }
}
