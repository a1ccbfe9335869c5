/*
 * Static helpers for setting a GameObject's layer and for freeing unused assets and forcing a
 * managed garbage collection.
 */
using UnityEngine;
using System;

namespace Framework
{
    public class GameObjectUtil
    {
        public GameObjectUtil()
        {
            
        }

        /// <summary>
        /// 设置layer
        /// </summary>
        public static void SetLayer(GameObject gameObject, int layer, bool withChildren = false)
        {
            gameObject.layer = layer;
            if (withChildren)
            {
                Transform trans = gameObject.transform;
                // Enumerating a Transform visits direct children only, so grandchildren keep their
                // layer.
                foreach (Transform child in trans)
                {
                    child.gameObject.layer = layer;
                }
            }
        }

        public static void UnloadUnusedAssets()
        {
            Resources.UnloadUnusedAssets();
        }

        public static void DoGC()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
        
        public static void UnloadUnusedAssetsAndDoGC()
        {
            // UnloadUnusedAssets starts an asynchronous unload and is not awaited, so the
            // collection below runs before it finishes.
            Resources.UnloadUnusedAssets();
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
