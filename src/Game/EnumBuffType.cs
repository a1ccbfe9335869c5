namespace Game
{
    /// <summary>
    /// none is 0 and marks an invalid buff. Anything above 0 is a real type, and hp_mp (4) combines
    /// the hp and mp drain types.
    /// </summary>
    public enum EnumBuffType
    {
        /// <summary>
        /// 无效类型
        /// </summary>
        none = 0,

        /// <summary>
        /// 时间buf用于表示状态如：麻痹。高性能类型
        /// </summary>
        time = 1,

        /// <summary>
        /// 血量buff表示消血类型如:中毒，1秒消耗5%。中性能类型
        /// </summary>
        hp = 2,

        /// <summary>
        /// 法量buff表示消法类型如：高俐太贡。中性能类型
        /// </summary>
        mp = 3,

        /// <summary>
        /// 血量法量同时消失
        /// </summary>
        hp_mp = 4,
    }
}
