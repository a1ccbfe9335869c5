// Stand-in for UnityEngine.AssetBundleRequest: the result of AssetBundle.LoadAssetAsync.
namespace UnityEngine
{
    public class AssetBundleRequest : AsyncOperation
    {
        internal AssetBundleRequest(Object asset) : base(null)
        {
            this.asset = asset;
        }

        public Object asset { get; }
    }
}
