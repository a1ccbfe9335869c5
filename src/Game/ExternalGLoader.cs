using Framework;
using FairyGUI;

namespace Game
{
    /// <summary>
    /// A GLoader whose external art goes through the resource manager with these load settings.
    /// </summary>
    public class ExternalGLoader : GLoader
    {
        public bool useOptimizeGO { get; set; }
        public LoadType loadType { get; set; } = LoadType.TEXTURE;
        public LoadPriority loadPriority { get; set; } = LoadPriority.LV_2;
        public bool save { get; set; } = true;
        public bool cache { get; set; } = true;

        private TextureAsset _asset;

        protected override void LoadExternal()
        {
            App.resourceManager.Load(url, loadType, loadPriority, OnLoaded, save, cache, false);
        }

        private void OnLoaded(LoadItem item)
        {
            TextureAsset asset = item.asset as TextureAsset;
            if (asset == null || asset.texture == null)
            {
                onExternalLoadFailed();
            }
            else
            {
                // The asset is in use while the loader shows it, so auto-clear keeps it.
                _asset = asset;
                _asset.Use(1);
                onExternalLoadSuccess(new NTexture(asset.texture));
            }
        }

        protected override void FreeExternal(NTexture texture)
        {
            _asset.Unuse(1);
            _asset = null;
        }
    }
}
