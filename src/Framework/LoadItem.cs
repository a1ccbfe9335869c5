/*
 * Describes one load request and carries its state. It holds what to load and how (url, id, type,
 * priority and the save and cache flags), the load's progress, error and resulting asset, and
 * three callback slots. LoadQueue subscribes to completeCallback and progressCallback.
 */
namespace Framework
{
    public class LoadItem
    {
        /// <summary>
        /// The defaults are no id, type AUTO, priority LV_2, and save and cache on;
        /// loadImmediately, progress and the remaining properties start at false, zero or null.
        /// </summary>
        public LoadItem(string url, string id = null, LoadType type = LoadType.AUTO, LoadPriority priority = LoadPriority.LV_2, bool save = true, bool cache = true)
        {
            this.url = url;
            this.id = id;
            this.type = type;
            this.priority = priority;
            this.save = save;
            this.cache = cache;
        }

        public string id { get; set; }
        public string url { get; set; }
        public LoadType type { get; set; }
        public LoadPriority priority { get; set; }
        public bool save { get; set; }
        public bool cache { get; set; }
        public bool loadImmediately { get; set; }
        public IAsset asset { get; set; }
        public ILoader loader { get; set; }
        public float progress { get; set; }
        public string error { get; set; }
        public bool isLoading { get; set; }
        public LoadCallback completeCallback { get; set; }
        public LoadCallback progressCallback { get; set; }
        public LoadCallback errorCallback { get; set; }

        public bool isAssetBundle
        {
            get
            {
                // True for exactly five types: ASSETBUNDLE, TEXTURE_ASSET_BUNDLE,
                // AUDIO_ASSET_BUNDLE, ACTION and TEXTURE_EXT_SPRITE; AUTO and every other type
                // give false.
                return type == LoadType.ASSETBUNDLE || type == LoadType.TEXTURE_ASSET_BUNDLE || type == LoadType.AUDIO_ASSET_BUNDLE
                    || type == LoadType.ACTION || type == LoadType.TEXTURE_EXT_SPRITE;
            }
        }

        public override string ToString()
        {
            // For example, an item built with only the url "ui/main" prints as "LoadItem(ui/main,
            // AUTO, LV_2)".
            return string.Format("LoadItem({0}, {1}, {2})", url, type, priority);
        }
    }
}
