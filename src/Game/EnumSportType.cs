namespace Game
{
    /// <summary>
    /// Values are not contiguous: 6, 7 and 13 are unused, so convert from raw ints with a range
    /// check, not by index.
    /// </summary>
    public enum EnumSportType
    {
        level = 1, //等级提升运动
        pifeng = 2, //披风提升
        longzhu = 3, //龙珠装备
        ruyi = 4, //如意装备
        level_hero = 5, //英雄等级
        hero_pifeng = 8, //英雄披风
        role_shenge = 9, //英雄军团
        role_shenmai = 10, //神脉
        sport_gem = 11,//宝石
        sport_longhun = 12,//龙魂
        shen_zhaung = 14,//神装
        shen_jie = 15,//神阶
        ri_chang = 16,//日常
        drink_wine = 17,//饮酒
    }
}
