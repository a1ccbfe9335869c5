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

        /// <summary>
        /// Null until the bundle at url is loaded into the asset manager (and when it holds no
        /// prefab of that name).
        /// </summary>
        public ActionData3D GetActionData(string url, string fileName)
        {
            AssetBundleAsset asset = App.assetManager.GetAsset(url) as AssetBundleAsset;
            GameObject prefab = asset == null ? null : asset.GetAsset(fileName, typeof(GameObject)) as GameObject;
            return prefab == null ? null : new ActionData3D(prefab);
        }
    }
}
