namespace Game
{
    /// <summary>
    /// Common is 0 and is the default. The values are explicit, so code that stores the integer
    /// depends on them.
    /// </summary>
    public enum EffectType
    {
        /// <summary>
        /// 通用
        /// </summary>
        Common      = 0,

        /// <summary>
        /// 一次性(锁血)
        /// </summary>
        Once        = 1,

        /// <summary>
        /// 技能
        /// </summary>
        Skill       = 2,

        /// <summary>
        /// 单位特效
        /// </summary>
        Missile     = 3,
    }

}
