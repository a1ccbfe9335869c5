using Framework;
using FairyGUI;

namespace Game
{
    /// <summary>
    /// A GLoader carrying the load settings of its external art: type, priority, save and cache.
    /// </summary>
    public class ExternalGLoader : GLoader
    {
        public bool useOptimizeGO { get; set; }
        public LoadType loadType { get; set; } = LoadType.TEXTURE;
        public LoadPriority loadPriority { get; set; } = LoadPriority.LV_2;
        public bool save { get; set; } = true;
        public bool cache { get; set; } = true;
    }
}
