/*
 * Static wrappers over FairyGUI for adding and removing UI packages, creating objects
 * asynchronously, converting points between an object's local and global space, setting sorting
 * layer and order, installing ExternalGLoader, and fetching a child as a component. Each method
 * forwards to a FairyGUI call or a short loop and keeps no state of its own. Asynchronous results
 * go to GameLuaHelper under the id the caller passed in.
 */
using FairyGUI;
using Game;
using UnityEngine;

namespace Framework
{
    public class FairyGUIHelper
    {
        public static void AddPackage(string name)
        {
            // The name is placed under "UI/", so "Main" is added from "UI/Main".
            UIPackage.AddPackage("UI/" + name);
        }

        public static void AddPackage(AssetBundle bundle)
        {
            UIPackage.AddPackage(bundle);
        }

        public static void AddPackage(AssetBundle desc, AssetBundle res)
        {
            // Takes the package description and its resources as two separate bundles.
            UIPackage.AddPackage(desc, res);
        }

        public static void RemovePackage(string name)
        {
            UIPackage.RemovePackage(name);
        }

        /// <summary>
        /// The script gets the object back with its own id through GameLuaHelper.CreateObjectAsyncComplete.
        /// </summary>
        public static void CreateObjectAsync(string pkgName, string resName, int id)
        {
            // The lambda captures id, so several pending requests each report under their own id.
            UIPackage.CreateObjectAsync(pkgName, resName, (GObject obj) => GameLuaHelper.CreateObjectAsyncComplete(id, obj));
        }

        public static Vector2 LocalToGlobal(GObject obj, float x, float y)
        {
            // Takes x and y separately and builds the Vector2 here; GlobalToLocal below mirrors
            // it.
            return obj.LocalToGlobal(new Vector2(x, y));
        }

        public static Vector2 GlobalToLocal(GObject obj, float x, float y)
        {
            return obj.GlobalToLocal(new Vector2(x, y));
        }

        /// <summary>
        /// Puts the renderers of a natively sorted UI tree on a sorting layer of the scene.
        /// </summary>
        public static void SetSortingLayer(GObject obj, string layer)
        {
            // GetComponentsInChildren without includeInactive skips renderers on inactive objects,
            // and renderers added later keep their own layer.
            foreach (Renderer renderer in obj.displayObject.gameObject.GetComponentsInChildren<Renderer>())
            {
                renderer.sortingLayerName = layer;
            }
        }

        public static void SetSortingOrder(GObject obj, int order)
        {
            obj.sortingOrder = order;
        }

        public static void SetLoaderExtension()
        {
            // Affects only GLoader objects the factory creates after this call.
            UIObjectFactory.SetLoaderExtension(typeof(ExternalGLoader));
        }

        public static GComponent GetChild(GComponent parent, string name)
        {
            // The as cast yields null when the child is missing or is not a GComponent.
            return parent.GetChild(name) as GComponent;
        }
    }
}
