/*
 * Map settings held in static fields shared by the map classes; nothing here assigns them, so they
 * have to be set before any position, tile or load uses them.
 */
namespace Framework
{
    public static class MapSetting
    {
        public static int maxGridSize;
        public static int tileWidth;
        public static int tileHeight;
        public static int renderWidth;
        public static int renderHeight;
        public static int maxTileX;
        public static int maxTileY;
        public static int gridWidth;
        public static int gridHeight;
        public static int gridWidthHalf;
        public static int gridHeightHalf;
        public static int thumbnailWidth;
        public static int thumbnailHeight;
        public static string sortingLayer;
        /// <summary>
        /// With 0 or below, LoadNext starts no load and queued tiles stay blank.
        /// </summary>
        public static int maxLoadCount;
        public static bool autoClearTexture;
        public static bool assetBundleMode;
    }
}
