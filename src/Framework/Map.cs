/*
 * Show and both MoveTo overloads end in RefreshBlockSize, which works out the tile range around
 * the centre, moves tiles outside it back to a free stack, and gives each uncovered cell a tile
 * plus a queued load. LoadNext starts queued loads up to the limit and skips items whose tile was
 * reused, hidden or left behind by a map change; OnTileLoaded hands the texture to the tiles whose
 * url matches and starts the next load. A tween-driven MoveTo repeats the plain MoveTo on every
 * update, so tiles follow the movement. Reset hides every tile and clears the queue and map id.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Shows the tiles of the map around the view centre: tiles entering the view are queued and
    /// loaded at most MapSetting.maxLoadCount at a time, tiles leaving it are reused.
    /// </summary>
    public class Map
    {
        private GameObject _mapContainer;
        private MapVo _mapVo;
        private string _mapID;
        private Vector2 _center;
        private List<MapTile> _tiles = new List<MapTile>();
        private Stack<MapTile> _freeTiles = new Stack<MapTile>();
        private List<MapLoaderItem> _loadQueue = new List<MapLoaderItem>();
        private int _loadingCount;
        private Tween _tween;

        public GameObject mapContainer
        {
            set { _mapContainer = value; }
        }

        public Vector2 center
        {
            get { return _center; }
        }

        public void Show(MapVo mapVo, Vector2 center)
        {
            // Only a change of map id resets; showing the same map again keeps its loaded tiles
            // and just moves.
            if (_mapID != mapVo.id)
            {
                Reset();
            }
            _mapVo = mapVo;
            _mapID = mapVo.id;
            MoveTo(center.x, center.y);
        }

        public void MoveTo(float x, float y)
        {
            _center = new Vector2(x, y);
            RefreshBlockSize();
        }

        public void MoveTo(Vector2 position, float time, Ease ease, TweenCallback callback)
        {
            if (_tween != null)
            {
                _tween.Kill();
            }
            Vector2 from = _center;
            float progress = 0;
            // Animates progress from 0 to 1 with the given ease and interpolates from the centre
            // at call time. Example: from (0,0) to (100,50), progress 0.5 moves to (50,25).
            _tween = DOTween.To(() => progress, value =>
            {
                progress = value;
                MoveTo(from.x + (position.x - from.x) * value, from.y + (position.y - from.y) * value);
            }, 1f, time).SetEase(ease);
            _tween.onComplete = callback;
        }

        public Vector2 GetScreenPosition(float mapX, float mapY)
        {
            // The centre maps to the middle of the render area. Example: centre x 1000 and
            // renderWidthHalf 640 put map x 1000 at screen x 640.
            return new Vector2(mapX - _center.x + _mapVo.renderWidthHalf, mapY - _center.y + _mapVo.renderHeightHalf);
        }

        /// <summary>
        /// Brings the shown tiles in line with the view around the centre.
        /// </summary>
        public void RefreshBlockSize()
        {
            if (_mapID == null)
            {
                return;
            }
            // Example: centre x 1000, renderWidthHalf 640 and tileWidth 256 give minX
            // floor(360/256) = 1 and maxX floor(1640/256) = 6. The ends are clamped to 0 and to
            // maxTile, both inclusive.
            int minX = System.Math.Max(0, (int)System.Math.Floor((_center.x - _mapVo.renderWidthHalf) / _mapVo.tileWidth));
            int maxX = System.Math.Min(_mapVo.maxTileX, (int)System.Math.Floor((_center.x + _mapVo.renderWidthHalf) / _mapVo.tileWidth));
            int minY = System.Math.Max(0, (int)System.Math.Floor((_center.y - _mapVo.renderHeightHalf) / _mapVo.tileHeight));
            int maxY = System.Math.Min(_mapVo.maxTileY, (int)System.Math.Floor((_center.y + _mapVo.renderHeightHalf) / _mapVo.tileHeight));
            HashSet<int> shown = new HashSet<int>();
            // Walks backward so RemoveAt does not skip the element after a removed tile.
            for (int i = _tiles.Count - 1; i >= 0; i--)
            {
                MapTile tile = _tiles[i];
                if (tile.mapX < minX || tile.mapX > maxX || tile.mapY < minY || tile.mapY > maxY)
                {
                    tile.Hide();
                    _tiles.RemoveAt(i);
                    _freeTiles.Push(tile);
                }
                else
                {
                    // Key of a cell already covered; the second loop uses it to leave that cell
                    // alone.
                    shown.Add(tile.mapY * 10000 + tile.mapX);
                }
            }
            for (int y = minY; y <= maxY; y++)
            {
                for (int x = minX; x <= maxX; x++)
                {
                    if (shown.Contains(y * 10000 + x))
                    {
                        continue;
                    }
                    // Reuses a hidden tile when one is free, so tiles are created only while the
                    // shown area grows beyond the pool.
                    MapTile tile = _freeTiles.Count > 0 ? _freeTiles.Pop() : new MapTile(_mapContainer.transform);
                    tile.Show(x, y, GetTileUrl(x, y));
                    _tiles.Add(tile);
                    MapLoaderItem item = new MapLoaderItem();
                    item.mapId = _mapID;
                    item.tile = tile;
                    item.mapX = x;
                    item.mapY = y;
                    // The item records map id and cell so LoadNext can tell if the tile was reused
                    // or the map changed before its turn.
                    _loadQueue.Add(item);
                }
            }
            LoadNext();
        }

        private string GetTileUrl(int x, int y)
        {
            if (MapSetting.assetBundleMode)
            {
                return App.pathManager.map_ab + "tiles/" + _mapID + "/" + x + "_" + y + ".ab";
            }
            return App.pathManager.map + "tiles/" + _mapID + "/" + x + "_" + y + ".jpg";
        }

        private void LoadNext()
        {
            while (_loadingCount < MapSetting.maxLoadCount && _loadQueue.Count > 0)
            {
                MapLoaderItem item = _loadQueue[0];
                _loadQueue.RemoveAt(0);
                // A hidden tile has a null url, and a reused one has other coordinates; either way
                // the stale item is dropped without counting a load.
                if (item.mapId == _mapID && item.tile.url != null && item.tile.mapX == item.mapX && item.tile.mapY == item.mapY)
                {
                    _loadingCount++;
                    App.resourceManager.Load(item.tile.url, MapSetting.assetBundleMode ? LoadType.TEXTURE_ASSET_BUNDLE : LoadType.TEXTURE, LoadPriority.LV_1, OnTileLoaded, true, true, false);
                }
            }
        }

        private void OnTileLoaded(LoadItem item)
        {
            // Loads still running when Reset is called land here too and are counted down the same
            // way.
            _loadingCount--;
            TextureAsset asset = item.asset as TextureAsset;
            // Matches on url, so a tile reused for another cell since the load began is not given
            // this texture.
            foreach (MapTile tile in _tiles)
            {
                if (tile.url == item.url)
                {
                    tile.SetTexture(asset);
                }
            }
            LoadNext();
        }

        public void Reset()
        {
            if (_tween != null)
            {
                _tween.Kill();
                _tween = null;
            }
            foreach (MapTile tile in _tiles)
            {
                tile.Hide();
                _freeTiles.Push(tile);
            }
            _tiles.Clear();
            _loadQueue.Clear();
            // With the id cleared, RefreshBlockSize does nothing until Show sets a map again.
            _mapID = null;
            _center = Vector2.zero;
        }
    }
}
