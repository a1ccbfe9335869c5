namespace Framework
{
    public class AssetBundleAsset : AbstractAssetPackage
    {
        public override object GetAsset(string name)
        {
            return assetBundle.LoadAsset(name);
        }

        public override object GetAsset(string name, System.Type type)
        {
            return assetBundle.LoadAsset(name, type);
        }

        public override bool HasAsset(string name)
        {
            return assetBundle.Contains(name);
        }

        public override object[] GetAssets(System.Type type)
        {
            return assetBundle.LoadAllAssets(type);
        }
    }
}
