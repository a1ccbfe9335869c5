namespace Game
{
    /// <summary>
    /// unknown is 0, so a default-initialised value means no sub-job; real jobs start at 1.
    /// </summary>
    public enum EnumSubJob
    {
        /// <summary>
        /// 未知
        /// </summary>
        unknown = 0,
        /// <summary>
        /// 烈魔者
        /// </summary>
        lie_mo_zhe = 1,//120增加的职业
        /// <summary>
        /// 狂战士
        /// </summary>
        kuang_zhan_shi=2,
        /// <summary>
        /// 元素师
        /// </summary>
        yuan_su_shi = 3,

    }
}
