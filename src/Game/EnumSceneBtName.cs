/*
 * Gives an integer id to each button the enum lists for scene views. The buttons of one scene
 * usually share a block, as in 2001–2002, 4001–4003 and 23001–23004. Every id is explicit, and C#
 * allows duplicate values silently, so a new id must be checked against all those already here.
 * These ids have no numeric link to EnumSceneUiType: tongtianta is 3001 there, while
 * tongtianta_quit is 26001 here.
 */
namespace Game
{
    public enum EnumSceneBtName
    {
        ji_qing_pao_dian_exit = 1001,

        shen_wei_mo_yu_exit = 2001,
        shen_wei_mo_yu_award = 2002,

        yuan_bao_da_zuo_zhan_exit = 3001,

        /// <summary>
        /// The three private_boss buttons are consecutive, from 4001 to 4003, so the scene's exit
        /// id comes first.
        /// </summary>
        private_boss_exit = 4001,
        private_boss_award = 4002,
        private_boss_double_award = 4003,

        guild_boss_exit = 5001,

        team_shao_zhu_exit = 6001,

        jing_ying_ge_exit = 7001,

        cai_liao_fu_ben_exit = 8001,

        shen_yuan_da_ting_exit = 9001,

        xinmo_exit = 9010,

        /// <summary>
        /// The 10000 block has two guild buttons, 10001 and 10002.
        /// </summary>
        guild_person_fire_put = 10001,
        guild_map_exit = 10002,

        mi_hun_dian_tang_exit = 11001,

        di_kuang_shi_recovery = 12001,
        di_kuang_shi_exit = 12002,

        qian_chong_chao_xue_exit = 13001,

        yi_wang_mi_jing_exit = 14001,

        xuan_yun_zhi_dian_exit = 15001,
        xuan_yun_zhi_dian_resurgence = 15002,

        sheng_cun_zhan_chang_exit = 16001,

        da_ti_exit = 17001,

        boss_home_exit = 18001,

        zhuan_sheng_shen_dian_exit = 19001,

        manor_battle_exit = 20001,

        Ma_Ya_Dian_Tang_exit = 21001,

        wu_shuang_battle_exit = 22001,

        /// <summary>
        /// The four ya_biao buttons take 23001 to 23004.
        /// </summary>
        ya_biao_husong = 23001,
        ya_biao_qiuyuan = 23002,
        ya_biao_fangqi = 23003,
        ya_biao_translate = 23004,

        four_temple_quit = 24001,

        guild_biao_husong = 25001,
        guild_biao_exit = 25002,

        guild_forbid_open = 25003,
        guild_forbid_exit = 25004,

        /// <summary>
        /// The three tongtianta buttons take 26001 to 26003.
        /// </summary>
        tongtianta_quit = 26001,
        tongtianta_next = 26002,
        tongtianta_again = 26003,

        guild_ri_chang_ren_wu_exit = 27001,

        sui_yin_kuang_mai_exit = 28001,

        xu_huan_dong_ku_exit = 29001,

        guild_mission_clone_quit = 30001,

        supremacy_treasure_exit = 31001,
        shen_wei_mo_yu_move_npc = 31002,//神威魔域移动NPC

        /// <summary>
        /// The 32000 block holds buttons for several scenes, 32001 to 32006, rather than just one.
        /// </summary>
        boss_hide_clone_exit = 32001,

        di_ling_yi_ji_exit = 32002,
        ying_xiong_mi_shi_exit = 32003,
        shen_ge_bao_ku_exit = 32004,
        shen_ge_bao_ku_refresh_boss = 32005,
        shen_jian_fu_ben_exit = 32006,

        /// <summary>
        /// These two buttons take 33007 and 33008 in the 33000 block, which has no other members.
        /// </summary>
        xu_kong_huan_jing_exit = 33007,
        xu_kong_huan_jing_get_award = 33008,

        cave_treasure_exit = 34001,

        sheng_yan_exit = 34009,

        shou_wei_meng_zhong_exit = 35001,         //守卫猛重退出按钮

        zhan_jiang_duo_qi_exit = 36001,           
        ying_xiong_shi_lian_exit = 36002,
        ying_xiong_shi_lian_get_award = 36003,    //英雄试炼领取奖励

        tian_jiang_hong_fu_exit = 37001,

        quan_min_tu_mo_exit = 38001,

        /// <summary>
        /// The 38000 block holds buttons for many scenes at once, running from 38002 to 38025, so a
        /// new button here goes after 38025.
        /// </summary>
        wo_long_da_dian_exit = 38002,
        wo_long_shan_zhuang_exit = 38003,
        dou_shou_chang_exit = 38004,
        dou_shou_chang_buy = 38005,
        mi_wang_mishi_exit = 38006,
        qiang_hua_shi_exit = 38007,
        qiang_hua_shi_award = 38008,
        qiang_hua_shi_double_award =    38009,	// 双倍奖励按钮
        lie_bian_zhi_zai_exit = 38010,
        lie_bian_zhi_zai_award = 38011,
        lie_bian_zhi_zai_double_award = 38012,
        deng_ji_fu_ben_exit = 38013,
        prisoner_road_exit = 38014,

        treasure_jidao_exit = 38015,
        treasure_jidao_guaji = 38016,
        treasure_book_exit = 38017,
        treasure_book_buy = 38018,

        wan_mo_dian_exit = 38019,

        si_xiang_feng_yin = 38020,      //神幻诏令场景离开按钮
        si_xiang_feng_yin_next = 38021, //神幻诏令下一关按钮
        biochem_battle = 38022,

        lie_mo_huan_yu_exit = 38023,
        lie_mo_huan_yu_award = 38024,
        lie_mo_huan_yu_award_double = 38025,

        /// <summary>
        /// The 39000 block runs from 39001 to 39015 for several scenes. The buttons after it move
        /// to 39101, 39201 and 39210.
        /// </summary>
        yuan_gu_shen_dian_exit = 39001,
        yuan_gu_shen_dian_join = 39002, //参与圣地
        dragon_area_exit = 39003,       //龙域枪场景退出


        si_xiang_ji_tai_exit = 39004,   //四象祭台场景退出
        shen_yu_tan_bao_exit = 39005,   //神域探宝场景退出
        shouw_wei_bi_qi_exit = 39006,   //守卫毕奇场景退出

        /// <summary>
        /// si_xiang_ji_tai_guardian_N equals 39006 + N for N from 1 to 4. Its skill and settlement
        /// buttons follow at 39011 and 39012.
        /// </summary>
        si_xiang_ji_tai_guardian_1 = 39007,//四象祭台，召唤守护兽按钮
        si_xiang_ji_tai_guardian_2 = 39008,
        si_xiang_ji_tai_guardian_3 = 39009,
        si_xiang_ji_tai_guardian_4 = 39010,
        si_xiang_ji_tai_use_skill = 39011,//四象祭台，施放能力按钮
        si_xiang_ji_tai_jie_suan = 39012,   //四象祭台结算按钮

        // 守卫毕奇场景 离开1个 选择其中一个

        shou_wei_bi_qi_award_1 = 39013,
        /// <summary>
        /// shou_wei_bi_qi_award_N equals 39012 + N, so awards 2 and 3 are 39014 and 39015. The exit
        /// button for the same scene is named shouw_wei_bi_qi_exit (39006).
        /// </summary>
        shou_wei_bi_qi_award_2 = 39014,
        shou_wei_bi_qi_award_3 = 39015,

        tumo_hunting_exit = 39101,              //位面幻境退出按钮
        tumo_hunting_get_award = 39102,         //位面幻境领取奖励
        sheng_yu_long_ling_exit = 39201,        //圣域龙陵退出按钮
        /// <summary>
        /// From here the ids run on from 39210 to 39217, so 39217 is the highest and the next free
        /// id is 39218.
        /// </summary>
        xue_zhan_sha_cheng_exit = 39210,        //血战沙城退出按钮
        xue_zhan_sha_chang_ling_di = 39211,     //血战沙城领取奖励 灵帝城
        xue_zhan_sha_chang_guang_chang = 39212, //血战沙城领取奖励 广场
        welfare_map_exit = 39213,               //战神福地退出
        dragon_up_exit = 39214,                 //废土求生退出
        kua_fu_zheng_ba_exit = 39215,           //跨服争霸退出
        kua_fu_zheng_ba_get_award = 39216,      //跨服争霸获取奖励
        ling_long_tower_exit = 39217,           //玲珑塔退出
    }
}
