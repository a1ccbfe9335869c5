/*
 * Holds a map layout loaded from JSON. MapData keeps a grid of block types indexed by row then
 * column, named areas and unit lists. Each MapArea turns its cell list into a lookup and forwards
 * enter, exit and rule checks to Lua together with its map ID. Setting MapData.mapCfg pushes the
 * config into every area, which CheckRule, Enter and Exit need. MapData.Init then builds a reverse
 * index from cell to areas; GetAreas reads that index, so Init must come first.
 */
using System.Collections.Generic;
using Framework;
using System;
using Newtonsoft.Json;

namespace Game
{
    public class MapArea
    {
        private MapCFG _mapCfg;		//地图配置
        private bool _disable;      //是否可用

        public MapCFG mapCfg
        {
            get
            {
                return _mapCfg;
            }

            set
            {
                _mapCfg = value;
            }
        }

        public bool disable
        {
            get
            {
                return _disable;
            }

            set
            {
                _disable = value;
            }
        }

        /// <summary>
        /// 区域名称（英文）
        /// 用于具体触发逻辑，一般是英文
        /// </summary>
        [JsonProperty(PropertyName = "name")]
        public string name { get; set; }

        /// <summary>
        /// 区域
        /// </summary>
        [JsonIgnore]
        public Dictionary<int, byte> gridDict = new Dictionary<int, byte>();

        /// <summary>
        /// 区域转换
        /// </summary>
        [JsonProperty(PropertyName = "griddata")]
        public List<string> griddata
        {
            // Parses each entry as "x_y" and stores it under the key x*1000+y, so "12_34" becomes
            // 12034. A key is unique only while y stays between 0 and 999. A string without '_' or
            // with a non-number part throws. Every set replaces the previous dictionary.
            set
            {
                gridDict = new Dictionary<int, byte>();
                foreach (string str in value)
                {
                    string[] arr = str.Split('_');
                    int x = int.Parse(arr[0]);
                    int y = int.Parse(arr[1]);

                    int index = x * 1000 + y;
                    gridDict[index] = 1;
                }
            }
        }

        /// <summary>
        /// 规则标志
        /// 规则写入功能中心
        /// </summary>
        [JsonProperty(PropertyName = "functionIds")]
        public List<int> ruleIDs { get; set; }

        /// <summary>
        /// 规则数据
        /// 各种规则的补充数据
        /// </summary>
        [JsonProperty(PropertyName = "functionParams")]
        public List<String> ruleParams { get; set; }

        /// <summary>
        /// 额外信息，暂时没用，先存这
        /// </summary>
        [JsonProperty(PropertyName = "extraData")]
        public String extraData { get; set; }

        public bool CheckInArea(int x, int y) 
        {
            // Uses the same x*1000+y key as the griddata setter.
            int index = x * 1000 + y;
            return gridDict.ContainsKey(index);
		}

        /// <summary>
        /// 检查规则
        /// </summary>
        /// <param name="ruleID"></param>
        /// <param name="ruleData"></param>
        /// <returns></returns>
		public bool CheckRule(int ruleID, int ruleData = 0) 
        {
            // A disabled area fails every rule without asking Lua. Otherwise mapCfg must already
            // be set, or reading its ID throws.
            if (_disable)
            {
                return false;
            }

            return GameLuaHelper.CheckMapRule(_mapCfg.ID, ruleID, ruleData);
		}

        /// <summary>
        /// 进入一个区域
        /// </summary>
        /// <param name="enterType"></param>
		public void Enter(int enterType)
        {
            // Disabled areas do nothing on enter and on exit.
            if (_disable)
            {
                return;
            }

            GameLuaHelper.EnterArea(_mapCfg.ID, this.name, enterType);
        }

        /// <summary>
        /// 离开一个区域
        /// </summary>
        /// <param name="enterType"></param>
		public void Exit(int enterType) 
        {
            if (_disable)
            {
                return;
            }

            GameLuaHelper.ExitArea(_mapCfg.ID, this.name, enterType);
		}
    }

	/// <summary>
	/// 地块类型
	/// </summary>
	public class MapBlockType
	{
		public const byte normal        = 0; 		//普通，可通行
		public const byte obstacle      = 1;		//障碍，不可通行
		public const byte transparent   = 2;		//透明，可通行
	}

    public class MapData {
        private MapCFG _mapCfg;		//地图配置
        /// <summary>
        /// Built by Init; it maps a cell key to every area that covers that cell.
        /// </summary>
        private Dictionary<int, List<MapArea>> _areaDict; //用于区域检测

        /// <summary>
        /// 地图标识
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// 地图文件名
        /// 用于获取地图图片Asset和Json
        /// </summary>
        public string resName { get; set; }

        /// <summary>
        /// 地图宽度
        /// </summary>
        public int mapWidth { get; set; }

        /// <summary>
        /// 地图高度
        /// </summary>
        public int mapHeight { get; set; }

        /// <summary>
        /// 行数
        /// </summary>
        public int rowCount { get; set; }

        /// <summary>
        /// 列数
        /// </summary>
        public int colCount { get; set; }

        /// <summary>
        /// 地块数据：0:正常 1:障碍 2:透明
        /// </summary>
        public byte[][] blocks { get; set; }

        /// <summary>
        /// 区域数据
        /// </summary>
        public List<MapArea> areas { get; set; }

        /// <summary>
        /// 单位数据
        /// </summary>
        public List<MapUnit> units { get; set; }

        /// <summary>
        /// 装饰物数据
        /// </summary>
        public List<MapUnit> ornas { get; set; }

		public MapCFG mapCfg
		{
			get
			{
				return _mapCfg;
			}

			set
			{
				_mapCfg = value;

				// areas must already be filled, because this setter walks the list. Areas added
				// later do not receive the config.
				foreach(var item in areas)
				{
					item.mapCfg = this.mapCfg;
				}
			}
		}

        public void Init()
        {
			_areaDict = new Dictionary<int, List<MapArea>>();

            // An area is added to the list of each of its cells. A cell shared by several areas
            // lists them in the order of areas. gridDict is read at this point, so later griddata
            // changes need another Init.
            foreach (var area in areas)
            {
                foreach (var pair in area.gridDict)
                {
                    List<MapArea> list;
                    if (!_areaDict.TryGetValue(pair.Key, out list))
                    {
                        _areaDict[pair.Key] = list = new List<MapArea>();
                    }

                    list.Add(area);
                }
            }
        }

        /// <summary>
        /// 检查地图透明信息
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
		public bool GetTransparent(int x, int y)
        {
            // blocks is indexed by row first, so y picks the row. Coordinates outside the arrays
            // throw.
            return blocks[y][x] == MapBlockType.transparent;
		}

        public bool GetTransparent(MapPos pos)
        {
            return blocks[pos.y][pos.x] == MapBlockType.transparent;
        }

        public List<MapArea> GetAreas(int x, int y)
        {
            int index = x * 1000 + y;

            List<MapArea> list;
            // Returns the index's own list, not a copy, so a caller that changes it changes the
            // index. Returns null when no area covers the cell.
            if (_areaDict.TryGetValue(index, out list))
            {
                return list;
            }

            return null;
        }

        public List<MapArea> GetAreas(MapPos pos)
        {
            return GetAreas(pos.x, pos.y);
        }

        /// <summary>
        /// 通过名字获取区域
        /// </summary>
        /// <param name="name"></param>
        public MapArea GetArea(string name)
        {
            // Searches linearly; the first area with a matching name wins, and null is returned if
            // none matches.
            foreach (MapArea item in areas)
            {
                if (item.name == name)
                {
                    return item;
                }
            }

            return null;
        }
    }
}
