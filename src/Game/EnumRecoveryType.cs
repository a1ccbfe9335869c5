using UnityEngine;

//气血恢复类型枚举
namespace Game
{
    /// <summary>
    /// 气血恢复类型枚举
    /// </summary>
    public enum EnumRecoveryType
    {
        /// <summary>
        /// Zero means no recovery display; the other values pick which part of the bar stays
        /// visible.
        /// </summary>
        None = 0,               //无
        ShowLeftQuarter = 1,    //左下方 40%可见
        ShowTop = 2,            //Top 20%可见
    }

}
