namespace Game
{
    /// <summary>
    /// 技能释放类型:　主动技能/　被动技能
    /// </summary>
    public enum EnumSkillReleaseType
    {
        /// <summary>
        /// The values start at 1, so 0 is not a valid release type.
        /// </summary>
        active = 1,// 主动type
        auto = 2,// 施放过后自动进入其他技能
        passive = 3, //被动type
        delay = 4, //被攻击击中
    }
}
