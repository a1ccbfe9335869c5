namespace Game
{
    /// <summary>
    /// These numbers differ from EnumDailyActivityID for the same names, e.g. guild_fire is 6 here
    /// and 2 there, so never cast one enum to the other.
    /// </summary>
    public enum EnumDailyActivityType : int
    {
        ji_qing_pao_dian = 1, // 激情炮店
        jie_jing_shou = 2, // 皇家试炼
        shen_wei_yu = 3, // 神威遇
        jing_ying_ge = 4, // 精英阁
        shen_yuan_da_ting = 5, // 圣元大厅
        guild_fire = 6, // 公会活动
        mi_huo_dian_tang = 7, // 秘火煅汤
        yi_wang_mi_jing = 8, // 遗忘秘境
        xuan_yun_zhi_dian = 9, // 悬云之巅
        manor_battle = 11, // 城池攻防战
        wu_shuang_battle = 12, // 五雄争霸战
        guild_ya_biao = 14, // 帮会押镖
        sui_yin_kuang_mai = 16, // 岁银矿脉
        shan_zei_ru_qin = 17, // 山贼入侵
        /// <summary>
        /// Values from 101 upward form a separate block and are not a continuation of the range 1
        /// to 17.
        /// </summary>
        quan_min_yin_jiu = 101,//全民饮酒
        shuang_bei_ya_biao = 102, // 双倍押镖
        shuang_bei_wa_kuang = 103, //双倍挖矿
        xu_kong_huan_jing = 104, //虚空环境
        shou_wei_meng_zhong = 105, //守卫萌众
        da_ti = 106, //答题系统
        tian_jiang_hong_fu = 107, //天降鸿福
        zhan_jiang_duo_qi = 108, //战蒋夺旗
        dong_ku_tan_bao = 109, //洞窟探宝
        shuang_bei_jing_yan = 110, //双倍经验
        sha_cheng_battle = 111, // 沙城争霸战
    }
}
