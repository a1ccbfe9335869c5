/*
 * Internal value struct pairing a map id and MapTile with map X and Y.
 */
namespace Framework
{
    internal struct MapLoaderItem
    {
        public string mapId;
        public MapTile tile;
        public int mapX;
        public int mapY;
    }
}
