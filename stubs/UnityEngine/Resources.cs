// Stand-in for UnityEngine.Resources: nothing is held in engine memory, so unloading finishes at once.
namespace UnityEngine
{
    public static class Resources
    {
        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation(null);
        }
    }
}
