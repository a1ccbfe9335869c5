/*
 * Describes one placed map object as read from JSON with short keys. It holds both a precise
 * position and a grid cell position, an optional display text with its delay, and a direction. It
 * also exposes its UnitCFG row, which is looked up by unitID the first time it is read.
 */
using Newtonsoft.Json;
using Framework;

namespace Game
{
    public class MapUnit
    {
        private UnitCFG _unitCfg;

        /// <summary>
        /// 名称
        /// </summary>
        [JsonProperty(PropertyName = "n")]
        public string name { get; set; }

        /// <summary>
        /// 对象编号
        /// </summary>
        [JsonProperty(PropertyName = "u")]
        public int unitID { get; set; }

        /// <summary>
        /// 方向
        /// </summary>
        [JsonProperty(PropertyName = "d")]
        public int direction { get; set; }

        /// <summary>
        /// 精确坐标x
        /// </summary>
        [JsonProperty(PropertyName = "x")]
        public int realX { get; set; }

        /// <summary>
        /// 精确坐标y
        /// </summary>
        [JsonProperty(PropertyName = "y")]
        public int realY { get; set; }

        /// <summary>
        /// 格子坐标x
        /// </summary>
        [JsonProperty(PropertyName = "j")]
        public int mapX { get; set; }

        /// <summary>
        /// 格子坐标y
        /// </summary>
        [JsonProperty(PropertyName = "i")]
        public int mapY { get; set; }

        /// <summary>
        /// 展示文字
        /// </summary>
        [JsonProperty(PropertyName = "st", NullValueHandling = NullValueHandling.Ignore)]
        public string showText { get; set; }

        /// <summary>
        /// 文字延迟时间
        /// </summary>
        [JsonProperty(PropertyName = "sd", NullValueHandling = NullValueHandling.Ignore)]
        public int showDelay { get; set; }

        public UnitCFG unitCfg {
            get
            {
                // The table lookup runs on first read and its result is cached. A null result is
                // looked up again on the next read. Changing unitID after a result is cached does
                // not refresh it.
                if (_unitCfg == null)
                {
                    _unitCfg = App.tableManager.GetTxtDataTable<UnitCFG>("UnitCFG", unitID);
                }

                return _unitCfg;
            }
        }
    }
}
