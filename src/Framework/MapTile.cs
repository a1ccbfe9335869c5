/*
 * A single tile sprite that Map pools and reuses. Show records the cell and url, clears the old
 * picture and places the tile; SetTexture puts a loaded texture on it and holds one use of its
 * asset; Hide clears the url and lets go of the asset. The url doubles as a liveness marker that
 * Map's loader checks.
 */
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// One map tile: a sprite at the tile's place, top-left at (mapX * width, -mapY * height).
    /// </summary>
    public class MapTile
    {
        private GameObject _gameObject;
        private SpriteRenderer _renderer;
        private TextureAsset _asset;

        public MapTile(Transform parent)
        {
            _gameObject = new GameObject("mapTile");
            // False keeps the local transform, so the position set in Show is relative to the map
            // container.
            _gameObject.transform.SetParent(parent, false);
            _renderer = _gameObject.AddComponent<SpriteRenderer>();
            _renderer.sortingLayerName = MapSetting.sortingLayer;
        }

        public int mapX { get; private set; }
        public int mapY { get; private set; }
        public string url { get; private set; }

        public void Show(int mapX, int mapY, string url)
        {
            this.mapX = mapX;
            this.mapY = mapY;
            this.url = url;
            // Cleared so a reused tile does not show the previous cell's picture while the new one
            // loads.
            _renderer.sprite = null;
            // Y is negated because map rows grow downward while Unity's y grows up. Example: cell
            // (2,3) with 256-pixel tiles sits at (512, -768).
            _gameObject.transform.localPosition = new Vector3(mapX * MapSetting.tileWidth, -mapY * MapSetting.tileHeight, 0);
            _gameObject.SetActive(true);
        }

        /// <summary>
        /// The tile's asset is in use while the tile shows it, so auto-clear keeps it.
        /// </summary>
        public void SetTexture(TextureAsset asset)
        {
            FreeAsset();
            Texture2D texture = asset == null ? null : asset.texture;
            if (texture != null)
            {
                _asset = asset;
                _asset.Use(1);
            }
            // The (0,1) pivot is the sprite's top-left corner, so the tile's position is its
            // top-left corner.
            _renderer.sprite = texture == null ? null : Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0, 1));
        }

        public void Hide()
        {
            // A null url makes Map skip this tile's pending load and keeps later loaded textures
            // off it.
            url = null;
            FreeAsset();
            _renderer.sprite = null;
            _gameObject.SetActive(false);
        }

        private void FreeAsset()
        {
            if (_asset != null)
            {
                // Releases the one use taken in SetTexture; the field is cleared so it is released
                // only once.
                _asset.Unuse(1);
                _asset = null;
            }
        }
    }
}
