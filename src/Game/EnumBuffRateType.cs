namespace Game
{
    /// <summary>
    /// The numbers are explicit. Only RateZero (2) forces the attribute to 1 or 0 based on buff
    /// presence, per its own comment.
    /// </summary>
    public enum EnumBuffRateType
    {
        /// <summary>
        /// 属性增,删buff消失
        /// </summary>
        RateAdd = 0,

        /// <summary>
        /// 属性增,删buff消失并仍生效
        /// </summary>
        RemoveRevertType = 1,

        /// <summary>
        /// 有buff,属性值为1;无buff,属性值为0.(生命属性和状态属性)
        /// </summary>
        RateZero = 2,
    }
}
