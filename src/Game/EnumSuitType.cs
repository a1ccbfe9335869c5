namespace Game
{
    /// <summary>
    /// Value 9 is skipped between relic (8) and hero_equip (10), so these values cannot be used as
    /// contiguous array indices.
    /// </summary>
    public enum EnumSuitType
    {
        none = 0, //未知
        strengthen = 1, //强化
        gem = 2, //宝石
        guild = 3, //精铳
        god = 4, //武神
        wing = 5, //飞行器
        equip = 6, //装备
        equipIntensify = 7,//装备强化
        relic = 8,//遗灰层数
        hero_equip = 10,//英雄装备
        warrior_soul = 11,//武魂
        vice_equip_tanlang = 12,//贪狼副装备
        vice_equip_jumen = 13,//巨门副装备
        vice_equip_lucun = 14,//禄存副装备
        hero_keyin = 15,//英雄刻印
        hero_god = 16,//英雄武神
        hero_gem = 17,//英雄宝石
        hero_strengthen = 18,//英雄装备强化
        lian_hun = 19,//炼魂
        seals = 20,//英雄天赋
        hun_pai = 21,//魂牌
        dragon_vein = 22,//龙纹
        fu_wen = 23,//符文
        te_jie = 24,//特戒
    }
}
