namespace Game
{
    /// <summary>
    /// No member is 0, so an unassigned field of this type holds a value that matches none of the
    /// four names.
    /// </summary>
    public enum EnumRoleSportType
    {
        level = 1,
        pifeng = 2,
        ruyi = 3,
        longzhu = 4,
    }

    /// <summary>
    /// The seventeen conditions are numbered 1 to 17 in a row, and none of them is 0.
    /// </summary>
    public enum EnumSportCondition
    {
        Level = 1,
        ReLevel = 2,
        WingLevel = 3,
        DragonpearlLevel = 4,
        Ruyi = 5,
        PostAthletics = 6,
        HeroLevel = 7,
        HeroReLevel = 8,

        HeroCloak = 9,
        role_shenge = 10,
        role_shenmai = 11,

        sport_gem = 12,
        dragon_soul = 13,

        shen_zhaung_rank = 14,

        shen_jie_level = 15,

        cross_task_time = 16,
        cross_yinjiu_time = 17,
    }
}
