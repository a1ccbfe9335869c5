namespace Framework
{
    /// <summary>
    /// Size data of the shown map. maxTileX/Y are the last tile indices; min/max X/Y bound the
    /// view centre so the render area stays on the map (a map smaller than the view is centred).
    /// </summary>
    public class MapVo
    {
        public string id;
        public int mapWidth;
        public int mapHeight;
        public int renderWidth;
        public int renderHeight;
        public int tileWidth;
        public int tileHeight;
        public int maxTileX;
        public int maxTileY;

        public int renderWidthHalf { get; private set; }
        public int renderHeightHalf { get; private set; }
        public float minX { get; private set; }
        public float maxX { get; private set; }
        public float minY { get; private set; }
        public float maxY { get; private set; }

        public void RefreshRenderSize()
        {
            renderWidthHalf = renderWidth / 2;
            renderHeightHalf = renderHeight / 2;
            minX = System.Math.Min(renderWidthHalf, mapWidth / 2f);
            maxX = System.Math.Max(mapWidth - renderWidthHalf, mapWidth / 2f);
            minY = System.Math.Min(renderHeightHalf, mapHeight / 2f);
            maxY = System.Math.Max(mapHeight - renderHeightHalf, mapHeight / 2f);
        }
    }
}
