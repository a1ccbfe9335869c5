/*
 * Two separate numeric code sets live here: EnumToStongType, which has role entries in the low
 * range and hero entries from 102 up, and EnumToStrong, which runs from 0 to 8 with no gaps.
 */
namespace Game
{
    public enum EnumToStongType
    {
        /// <summary>
        /// none has no explicit value, so it is 0. The role entries then start at 2 and leave out
        /// 1, 4 and 10, so don't map these codes to a dense array index.
        /// </summary>
        none,
        role_cloak = 2,
        role_equip = 3,
        role_strong = 5,
        role_yupei = 6,
        role_shenshi = 7,
        role_ruyi = 8,
        role_longzhu = 9,
        role_lianhun = 11,
        role_gem = 12,
        role_hat = 13,
        role_equip_vice_tanlang = 14,//贪狼游坐副装备
        role_equip_vice_jumen = 15,//巨门游坐副装备
        role_equip_vice_lucun = 16,//禄存游坐副装备
        role_dragon_soul = 17,//玩家龙纹戒指
        role_feats = 18,//玩家战功戒指的特殊属性
        role_lianshen =19,//玩家练神提升战力
        role_shenmai =20,//玩家神脉
        role_zhanchong =21,//玩家战宠
        role_equipRefine=22,//玩家装备强化

        role_warrior_soul = 23,//武魂装备
        role_shenwu = 24,//神武提升战力
        role_longhun = 25,//龙魂
        role_hunpai = 26,//魂牌
        /// <summary>
        /// The hero codes are 102 to 105 and 107, leaving out 106, so they can never clash with the
        /// role codes below 100.
        /// </summary>
        hero_cloak = 102,
        hero_zhuling = 103,
        hero_equip = 104,
        hero_strong = 105,
        hero_jingjie = 107,
    }
    /// <summary>
    /// This set is separate from EnumToStongType, and its numbers are unrelated even where names
    /// look alike.
    /// </summary>
    public enum  EnumToStrong
    {
        none = 0,
        long_hun = 1,
        guan_zhi = 2,
        qian_hua = 3,
        zhuang_sheng = 4,
        jing_lian = 5,
        bao_shi = 6,
        chi_bang = 7,
        cheng_jiu = 8,
    }

}
