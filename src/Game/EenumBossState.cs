namespace Game
{
    /// <summary>
    /// The values start at 1, so the default value 0 of this enum is not a named state.
    /// </summary>
    public enum EenumBossState
    {
        /// <summary>
        /// 准备创建
        /// </summary>
        wait_create = 1,

        /// <summary>
        /// 创建
        /// </summary>
        create = 2,

        /// <summary>
        /// 死亡
        /// </summary>
        die = 3,
    }
}
