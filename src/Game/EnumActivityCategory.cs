namespace Game
{
    /// <summary>
    /// Categories start at 1, so 0 does not name any category.
    /// </summary>
    public enum EnumActivityCategory
    {
        /// <summary>
        /// 每日活动
        /// </summary>
        daily       = 1,
        /// <summary>
        /// 商业化永久活动(开服)
        /// </summary>
        commercial_open = 2,
        /// <summary>
        /// 商业化永久活动(国服合服)
        /// </summary>
        commercial_merge = 3,
        /// <summary>
        /// 商业化永久活动(国服跨服)
        /// </summary>
        commercial_cross = 4,
        /// <summary>
        /// 节日活动
        /// </summary>
        holiday     = 5,
        /// <summary>
        /// 帮会活动
        /// </summary>
        guild       = 6,
    }
}
