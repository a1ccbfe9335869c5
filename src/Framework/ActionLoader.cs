/*
 * Loads action bundles, reads the action text as soon as the asset is made, and drops it on pool
 * reset.
 */
namespace Framework
{
    public class ActionLoader : AssetBundleLoader
    {
        public ActionData actionData { get; set; }

        protected override IAsset CreateAsset()
        {
            ActionAsset asset = base.CreateAsset() as ActionAsset;
            actionData = asset.actionData;
            return asset;
        }

        public override void OnPoolReset()
        {
            base.OnPoolReset();
            actionData = null;
        }
    }
}
