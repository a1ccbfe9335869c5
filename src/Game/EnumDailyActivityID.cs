/*
 * Gives each daily activity a fixed int ID set by hand. The IDs fall in blocks (1–44, 99, 111–114,
 * 202, 301–315) with gaps such as 16, 21, 40, 41 and 313, so casting an arbitrary int can give a
 * value that matches no member. Several names also appear in EnumDailyActivityType with different
 * numbers: ji_qing_pao_dian is 10 here but 1 there. So the two enums cannot be converted into each
 * other by casting.
 */
namespace Game
{
    public enum EnumDailyActivityID : int
    {
        xuan_yun_zhi_dian = 1,

        // 公会
        guild_fire = 2,
        // 答题 - 初级
        da_ti_1 = 3,
        // 答题 - 中级
        da_ti_2 = 4,
        // 答题 - 高级
        da_ti_3 = 5,

        // 神魔遗域-巨龙
        shen_wei_mo_yu_1 = 6,

        // 皇家试炼
        jie_jing_shou = 7,
        // 精英阁
        jing_ying_ge = 8,
        // 秘火煅汤
        mi_hun_dian_tang = 9,
        // 激情炮店
        ji_qing_pao_dian = 10,
        // 遗忘秘境
        yi_wang_mi_jing = 11,
        // 圣元大厅
        shen_yuan_da_ting = 12,

        // 神魔遗域-波伦大陆
        shen_wei_mo_yu_2 = 13,
        // 城池攻防战
        manor_battle = 14,
        // 五雄争霸战
        wu_shuang_battle = 15,

        /// <summary>
        /// 17 follows 15 directly, so 16 is unused in this enum.
        /// </summary>
        yuan_bao_da_zuo_zhan = 17,
        // 生存战场
        sheng_cun_zhan_chang = 18,
        // 怪物攻城
        guai_wu_gong_cheng = 19,
        // 乱天皇陵
        an_quan_kuang_qu = 20,
        // 帮会押镖
        bang_hui_ya_biao = 22,
        // 岁银矿脉
        sui_yin_kuang_mai = 23,

        // 知识问答
        chat_answer = 24,

        // 山贼入侵
        shan_zei_ru_qin = 25,

        // 虚幻洞窟
        xu_huan_dong_ku = 26,
        // 彩箫声园
        cai_liao_sheng_yan = 27,

        // 全民饮酒
        quan_min_yin_jiu1 = 28,
        /// <summary>
        /// Separate from quan_min_yin_jiu1 (28), so code that compares against one of the two will
        /// not match the other.
        /// </summary>
        quan_min_yin_jiu = 29,
        shuang_bei_ya_biao_1 = 30,
        shuang_bei_wa_kuang = 31,
        xu_kong_huan_jing = 32,
        shou_wei_meng_zhong = 33,
        /// <summary>
        /// 34 is distinct from the tiered da_ti_1 to da_ti_3 values 3 to 5.
        /// </summary>
        da_ti = 34,   // 全民答题

        // 天降鸿福
        tian_jiang_hong_fu = 35,
        // 战将夺旗(未完成)
        zhan_jiang_duo_qi = 36,
        dong_ku_tan_bao = 37,
        shuang_bei_ya_biao_2 = 38,
        yuan_gu_shen_dian = 39,
        // 四象祈泰
        si_xiang_ji_tai = 42,
        // 守卫毕奇赛
        shou_wei_bi_qi = 43,
        // 深渊探宝
        shen_yu_tan_bao = 44,

        // 血钻矿场
        blood_mine = 99,

        //公城战
        gong_cheng_zhan = 111,
        //沙城争霸战
        sha_cheng_zheng_ba = 112,
        //攻城模板
        mo_bai_cheng_zhu_1 = 113,
        mo_bai_cheng_zhu_2 = 114,

        //弑魂囚牢
        prisoner_road = 202,

        cross_world_boss = 301,

        //卧龙山庄
        wo_long_shan_zhuang = 302,
        wo_long_da_dian = 303,
        wo_long_mi_jing1 = 304,
        wo_long_mi_jing2 = 305,

        //跨服战场
        cross_world_battleground = 306,
        cross_counterfeit = 307,
        cross_counterfeitB = 308,

        si_xiang_feng_yin_1 = 309,

        si_xiang_feng_yin_2 = 310,

        biochemical_battle = 311,

        fairy_dragon_worship = 312,

        tumo_hunting = 314,

        kua_fu_zheng_ba = 315
    }
}
