/*
 * Gives an integer id to each scene UI type. Most scenes start their own block at x01, such as
 * 101, 201 and 1001, while later ones share the 4400 range. unknown is 0, which is also the
 * default value of this type. Every value is explicit, so a new member must use a number not
 * already taken here.
 */
namespace Game
{
    public enum EnumSceneUiType
    {
        unknown = 0,
        pao_dian = 101,
        shen_wei_mo_yu = 201,
        yan_bao_da_zuo_zhan = 301,
        private_boss = 401,
        guild_boss = 501,
        /// <summary>
        /// Paired scenes take consecutive ids in one block, so 601 and 602 here. The suffix 8 or 10
        /// in the jing_ying_ge names does not appear in their values, 701 and 702.
        /// </summary>
        team_shao_zhu1 = 601,
        team_shao_zhu2 = 602,
        jing_ying_ge_8 = 701,
        jing_ying_ge_10 = 702,
        lian_mo = 801,
        cai_liao_fu_ben = 901,
        shen_yuan_da_ting = 1001,
        guild_fire = 1101,
        wa_kuang = 1201,
        mi_hun_dian_tang = 1301,
        qian_chong_chao_xue = 1401,
        yi_wang_mi_jing = 1501,
        yi_wang_mi_jing_top_floor = 1502,
        xuan_yun_zhi_dian = 1601,

        da_ti = 1701,
        sheng_cun_zhan_chang = 1801,
        boss_home_scene = 1901,
        zhuan_sheng_dian_tang = 2001,
        manor_battle = 2101,
        ma_ya_dian_tang = 2201,

        wu_shuang_battle = 2301,

        wei_zhi_an_dian = 2401,
        sha_cheng_battle = 2501,

        sha_cheng_battle_palace = 2502, //个人版沙城战皇宫地图

        guai_wu_gong_cheng = 2601,
        ya_biao = 2701,

        four_temple = 2801,
        guild_ya_biao = 2901,

        tongtianta = 3001,

        guild_ri_chang_ren_wu = 3101,
        sui_yin_kuang_mai = 3201,
        shan_zei_ru_qin = 3301,
        xu_huan_dong_ku = 3401,

        /// <summary>
        /// guild_mission_clone_N equals 3500 + N for N from 1 to 3, and guild_forbid_area continues
        /// the same run at 3504.
        /// </summary>
        guild_mission_clone_1 = 3501,
        guild_mission_clone_2 = 3502,
        guild_mission_clone_3 = 3503,

        guild_forbid_area = 3504,

        supremacy_treasure = 3601,
        material_feast = 3602,//材料宴
        yuan_bao_sheng_yan = 3603,
        cai_liao_sheng_yan = 3604,

        boss_hide_clone = 3701,

        xin_mo_da_dian = 3702,
        di_ling_yi_ji = 3703, //地陵遗迹活动退出场景按钮
        ying_xiong_mi_shi = 3704,
        shen_ge_bao_ku = 3705,
        shen_jian_fu_ben = 3706,

        xu_kong_huan_jing = 3801,

        cave_treasure = 3805,

        shou_wei_meng_zhong = 3901,
        yuan_gu_shen_dian = 3902,

        zhan_jiang_duo_qi = 4001,
        ying_xiong_shi_lian = 4101,

        tian_jiang_hong_fu = 4201,

        quan_min_tu_mo = 4301, //全民屠魔场景

        jiu_long_shan = 4401,       //九龙汕退出按钮
        sha_cheng = 4402,              //沙城退出按钮
        huang_gong = 4403,          //皇宫退出按钮

        /// <summary>
        /// guild_boss_N equals 4420 + N for N from 1 to 6. These ids are separate from guild_boss
        /// at 501.
        /// </summary>
        guild_boss_1 = 4421,            //公会boss1退出按钮
        guild_boss_2 = 4422,            //公会boss2退出按钮
        guild_boss_3 = 4423,            //公会boss3退出按钮
        guild_boss_4 = 4424,            //公会boss4退出按钮
        guild_boss_5 = 4425,            //公会boss5退出按钮
        guild_boss_6 = 4426,            //公会boss6退出按钮

        /// <summary>
        /// From here the ids are packed into small runs inside the 4400 range: 4430–4436,
        /// 4440–4442, 4450–4456, then 4460, 4470, 4480 and 4490–4493.
        /// </summary>
        wo_long_da_dian = 4430,     //卧龙大殿
        dou_shou_chang = 4431,
        mi_wang_mi_shi = 4432,     //魔王密室
        qiang_hua_shi  = 4433,      //强化石
        lie_bian_zhi_zai = 4434,     //列边之灾
        deng_ji_fu_ben = 4435,     //等级副本
        prisoner_road = 4436,      //废墟的尽头
        treasure_book = 4440,       //宝箱家园书法
        treasure_jidao = 4441,       //宝箱家园挂机
        wan_mo_dian = 4442,          //挽魔殿
        si_xiang_feng_yin = 4450,    //神幻诏令
        biochem_battle = 4451,      //蜃幻迷城
        lie_mo_huan_yu = 4452,          //烈魔幻狱
        shen_yu_tan_bao = 4453,     //神域探宝
        shouw_wei_bi_qi = 4454 ,    //守卫毕奇
        fairy_dragon_worship = 4455,//仙龙朝拜
        si_xiang_ji_tai = 4456,     //四象祭台
        tumo_hunting = 4460,                //位面幻境
        sheng_yu_long_ling=4470,            //圣域龙陵
        xue_zhan_sha_cheng=4480,            //血战沙城
        map_of_welfare = 4490,              //战神福地
        dragon_up=4491,                     //废土求生
        kua_fu_zheng_ba=4492,               //跨服争霸
        /// <summary>
        /// 4493 is the highest value in this enum, so the next free id after the 4490 run is 4494.
        /// </summary>
        ling_long_tower=4493,               //玲珑塔
     }
}
