// Stand-in for UnityEngine.Resources: the player has no built-in Resources folder, and unloading finishes at once.
namespace UnityEngine
{
    public static class Resources
    {
        public static Object Load(string path, System.Type type)
        {
            return null;
        }

        public static void UnloadAsset(Object assetToUnload)
        {
        }

        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation(null);
        }
    }
}
