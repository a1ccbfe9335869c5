using UnityEngine;

namespace Game
{
    /// <summary>
    /// 玉佩熔炼装备类型
    /// </summary>
    public enum EnumSmelterType
    {
        /// <summary>
        /// Zero means no smelt type; the real types are 1 to 4.
        /// </summary>
        none = 0,
        
        jade_pandant = 1,    //玉佩

        shen_shi = 2,    //神饰

        long_zhu = 3,    //龙珠

        ru_yi = 4,  //如意
    }
}
