namespace Game
{
    /// <summary>
    /// Every value is explicit, from normal = 0 to day_gift = 3. Zero is a real charge type here,
    /// not an unset marker.
    /// </summary>
    public enum EnumChargeType { 
        /// <summary>
        /// //普通充值
        /// </summary>
        normal                           = 0,
        /// <summary>
        /// //升龙基金
        /// </summary>
        sheng_long_fund                  = 1,
        /// <summary>
        /// //冲级基金
        /// </summary>
        level_fund                       = 2,
        /// <summary>
        /// //每日对应礼包
        /// </summary>
        day_gift                         = 3,
    }
}
