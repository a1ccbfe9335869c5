namespace Game
{
    /// <summary>
    /// Ranks start at 1. finish at 4 follows the third kill.
    /// </summary>
    public enum EnumBossEarlyKillRank
    {
        /// <summary>
        /// 首杀
        /// </summary>
        first = 1,

        /// <summary>
        /// 次杀
        /// </summary>
        second = 2,

        /// <summary>
        /// 三杀
        /// </summary>
        third = 3,

        /// <summary>
        /// 完成
        /// </summary>
        finish = 4
    }
}
