/*
 * Loads and holds the parsed map data for a map row. Init reads the JSON text named by the MapData
 * column from the mapdata package, builds the MapData object, links it back to this row and
 * registers it with the Lua side under the map ID.
 */
using System;
using Newtonsoft.Json;
using UnityEngine;

namespace Game
{
    public class MapCFG : MapCFG_Generate
    {
        private MapData _mapData;
        public MapData mapData
        {
            get { return _mapData; }
            set { _mapData = value; }
        }
        public bool isInit { get { return _mapData != null; } }

        public void Init()
        {
            // Init does nothing once map data exists, including data assigned through the mapData
            // setter, which is not registered with Lua here.
            if (_mapData == null)
            {
                string mapJson = string.Empty;
                string fileName = _MapData.ToLower();
                mapJson = Framework.App.assetManager.GetAssetInPackage<TextAsset>("mapdata", fileName + ".txt").text;
                _mapData = JsonConvert.DeserializeObject<MapData>(mapJson);
                _mapData.Init();
                _mapData.mapCfg = this;

                GameLuaHelper.SetMapData(_ID, _mapData);
            }
        }

        public override Framework.ITxtDataTable ClonePrototype()
        {
            return new MapCFG();
        }
    }
}
