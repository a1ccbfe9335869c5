/*
 * Gives each per-role entry of EnumRoleOnceData a fixed integer key, with the keys grouped by
 * block: 1011–1017, 1021–1040, 3001–3009, 3011–3019, 17001–17019 and others. Every value is
 * explicit, and none (0) and all (-1) sit apart from the positive keys.
 */
namespace Game
{
    /// <summary>
    /// The underlying type is int, so (int)EnumRoleOnceData.first_recharge gives 11001. Duplicate
    /// values compile without complaint, so a new member needs a number not taken here.
    /// </summary>
    public enum EnumRoleOnceData
    {
        none = 0,
        all = -1,

        /// <summary>
        /// The two tian_guan keys are 1001 and 1002. Their award keys follow in the next ten, with
        /// tian_guan_chong_awardN = 1010 + N.
        /// </summary>
        tian_guan_ceng = 1001,
        tian_guan_time = 1002,

        tian_guan_chong_award1 = 1011,
        tian_guan_chong_award2 = 1012,
        tian_guan_chong_award3 = 1013,
        tian_guan_chong_award4 = 1014,
        tian_guan_chong_award5 = 1015,
        tian_guan_chong_award6 = 1016,
        tian_guan_chong_award7 = 1017,

        /// <summary>
        /// tgn_chong is 1020, and tgn_chong_awardN equals 1020 + N for N from 1 to 20, so
        /// tgn_chong_award20 is 1040.
        /// </summary>
        tgn_chong = 1020,
        tgn_chong_award1 = 1021,
        tgn_chong_award2 = 1022,
        tgn_chong_award3 = 1023,
        tgn_chong_award4 = 1024,
        tgn_chong_award5 = 1025,
        tgn_chong_award6 = 1026,
        tgn_chong_award7 = 1027,
        tgn_chong_award8 = 1028,
        tgn_chong_award9 = 1029,
        tgn_chong_award10 = 1030,
        tgn_chong_award11 = 1031,
        tgn_chong_award12 = 1032,
        tgn_chong_award13 = 1033,
        tgn_chong_award14 = 1034,
        tgn_chong_award15 = 1035,
        tgn_chong_award16 = 1036,
        tgn_chong_award17 = 1037,
        tgn_chong_award18 = 1038,
        tgn_chong_award19 = 1039,
        tgn_chong_award20 = 1040,

        /// <summary>
        /// This block has keys 1101, 1102 and 1104 to 1107. No member has 1103.
        /// </summary>
        micro_client_login_award = 1101,
        favourite_game_award = 1102,

        ren_name_award = 1104,
        platform_Thunder = 1105,
        platform_602 = 1106,
        thunder_login_award = 1107,
        talent_chongzhi = 1201,

        //外送月卡奖励
        wzad_award_1 = 1301,
        wzad_award_2 = 1302,
        wzad_award_3 = 1303,
        wzad_award_4 = 1304,
        wzad_award_5 = 1305,

        qifu_rand = 2001,
        qifu_rand2 = 2002,
        qifu_first = 2003,
        public_mail_last_time = 2101,

        //魔将之门星级
        di_lao_star = 3001,
        she_gu_star = 3002,
        wo_ma_star = 3003,
        shi_mu_star = 3004,
        zu_ma_star = 3005,
        jiang_shi_star = 3006,
        bao_zang_star = 3007,
        huang_ling_star = 3008,
        sheng_cheng_star = 3009,

        //魔将之门奖励
        di_lao_award = 3011,
        /// <summary>
        /// Each *_award value here is its matching *_star value plus 10, for example she_gu_star
        /// 3002 and she_gu_award 3012. The ninth pair is sheng_cheng_star (3009) and
        /// sheng_cheng_awrd (3019).
        /// </summary>
        she_gu_award = 3012,
        wo_ma_award = 3013,
        shi_mu_award = 3014,
        zu_ma_award = 3015,
        jiang_shi_award = 3016,
        bao_zang_award = 3017,
        huang_ling_award = 3018,
        sheng_cheng_awrd = 3019,

        shenwu_curr_lv = 4001,
        treasure_complete_count = 4002, //秘宝通玄挑战完成记录
        //PK状态调整 只有被杀才触发灰名
        hm_gray_start_time = 4100,  //灰名开始时间
        hm_pkval_last_time = 4101,  //上一次恶名值的时间
        jin_yan_type = 4200,           //模州Buffer枚举
        jin_yan_way = 4201,            //模州Buffer来源途径
        jin_yan_end_time = 4202,       //模州Buffer截至时间
        yabiao_insurance = 4301,    //押镖保障类型
        yabiao_id = 4302,           //押镖ID
        /// <summary>
        /// The yabiao keys are 4301, 4302, 4304 and 4305. No member has 4303.
        /// </summary>
        yabiao_start_time = 4304,   //押镖开始时间
        yabiao_sprit_id = 4305,     //怪物ID
        mine_total_count = 4401,            //总共采集次数
        mine_first_item = 4402,             //首点采集item
        mine_first_money = 4403,            //首点采集money
        maintask_boss_give1 = 4404,         //主线击败boss掉落翻牌奖励
        maintask_boss_give2 = 4405,         //主线击败boss掉落翻牌奖励
        //开服活动-限时特惠
        open_server_activity_tehui_gift1    =   5001,   //开服活动-限时特惠完成标
        /// <summary>
        /// open_server_activity_tehui_giftN equals 5000 + N for N from 1 to 5.
        /// </summary>
        open_server_activity_tehui_gift2    =   5002,   //开服活动-限时特惠完成标
        open_server_activity_tehui_gift3    =   5003,   //开服活动-限时特惠完成标
        open_server_activity_tehui_gift4    =   5004,   //开服活动-限时特惠完成标
        open_server_activity_tehui_gift5    =   5005,   //开服活动-限时特惠完成标
        //开服活动-限时特惠
        cross_open_server_activity_tehui_gift1    =   5101,   //开服活动-限时特惠完成标
        /// <summary>
        /// The cross_ variants take 5100 + N for N from 1 to 4, so there is no fifth cross_ gift.
        /// </summary>
        cross_open_server_activity_tehui_gift2    =   5102,   //开服活动-限时特惠完成标
        cross_open_server_activity_tehui_gift3    =   5103,   //开服活动-限时特惠完成标
        cross_open_server_activity_tehui_gift4    =   5104,   //开服活动-限时特惠完成标
        //小科技条例->iOS越狱手机充值
        tao_yuan_dui_huan   =   6000,   //购买桃源-充值

        exp_smelt_use_count =   6001,   //宠物熔炼今日使用次数
        exp_smelt_is_open   =   6002,   //宠物熔炼是否已经开启(熔炼低级播放动画后开启，据此控制高级大师熔炼随机)
        //20170117 通天塔
        tong_tian_tower_cur_floor   =   6003,   //通天塔当前层
        tong_tian_tower_boss_state  =   6004,   //通天塔piu boss状态
        //20170209 360特权
        pf_360_privilege_award1 = 7001,  //购买360特权包，已领取标识
        pf_360_privilege_award2 = 7002,  //购买360特权包，已领取标识
        pf_360_privilege_award3 = 7003,  //购买360特权包，已领取标识
        pf_360_privilege_award4 = 7004,  //购买360特权包，已领取标识
        pf_360_privilege_award5 = 7005,  //购买360特权包，已领取标识

        pf_360_privilege_reset = 7101,      //购买360特权包，奖励重置
        //2017237 公会推荐计数
        guild_creage_recommend = 8001,  //創建公會推薦
        guild_join_recommend = 8002,  //申請公會推薦
        guild_join_mail = 8003,  //申請公會推薦後發郵件標記
        //2017222 搜狗浏览器
        pf_sogou_skin_reward = 9002,//搜狗浏览器-皮肤领取奖励标记
        pf_sogou_hall_reward = 9003,//搜狗浏览器-登陆大厅领取奖励标记
        //1012 角色成员
        sky_book_id = 9102,//角色战甲ID
        hero_dragon_heart_level = 9103,//英雄战甲等级
        //0314转盘活动
        luck_turntable_count = 10001, //转盘的次数
        luck_lottery_surplus_count = 10002,//武魂抽奖项剩余次数
        //0425首充活动
        first_recharge = 11001,//首充活动1表示已领取
        /// <summary>
        /// These keys continue the 12000 block straight on from 12001 to 12004.
        /// </summary>
        team_four_temple_layer = 12001,//组队四大寺层数
        exp_refine_open_time = 12002,//经验炼化开始挖矿时间
        team_clone_new_role = 12003,//美人系统开启隐藏美人状态
        team_clone_new_role_ssg = 12004,//透明提示隐藏美人状态是否已经弹过提示
        //1114 首冲翻倍
        push_first_pay_59 = 13001,//59级首冲翻倍推送
        push_first_pay_60 = 13002,//60级首冲翻倍推送
        push_privilege_v1_7day = 13101,//特权VIP1.7日伤害提升
        push_vip_v3_7day = 13201,//VIP3.7日伤害提升
        push_gold_7day = 13301,//累积充值50钻
        push_feather_7day = 13302,//累计充值500羽
        //1228 侠羽
        suit_relic_show = 13303,//致敬圣者2017显示
        /// <summary>
        /// The four colour keys take 14001 to 14004, in the order red, green, blue, yellow.
        /// </summary>
        role_warrior_soul_level_red = 14001,//美人战魂红色属性百分比变化趋势等级
        role_warrior_soul_level_green = 14002,//美人战魂绿色属性百分比变化趋势等级
        role_warrior_soul_level_blue = 14003,//美人战魂蓝色属性百分比变化趋势等级
        role_warrior_soul_level_yellow = 14004,//美人战魂黄色属性百分比变化趋势等级
        god_pavilion_consume_money  =   15001,//神兽阁消费的花费
        //0222 卡牌计数
        card_reset = 16001,//卡片是否有重置过
        //0308 角斗计数
        colosseum_count = 16002,//角斗累积次数
        //2.24 兼容扫荡次数开启计数（进入即算开启，不再查询IfExist开启）
        qiang_hua_can_sweep = 17001,//扫荡进过强化石一次计数
        /// <summary>
        /// The sweep keys run from 17001 to 17008, and the members after them keep counting in the
        /// same block up to 17019.
        /// </summary>
        fu_mo_can_sweep = 17002,//扫荡进过伏魔点一次计数
        lie_bian_zhi_zai_sweep = 17003,//扫荡进过列边之灾一次计数
        shen_jian_ru_kou_sweep = 17004,	//扫荡进过神剑入口一次计数
        shen_jian_jia_ban_sweep = 17005,//扫荡进过神剑夹板一次计数
        shen_jian_zhong_ceng_sweep = 17006,//扫荡进过神剑中层一次计数
        shen_jian_xia_ceng_sweep = 17007,//扫荡进过神剑下层一次计数
        mi_wang_mi_shi_sweep = 17008,//魔王密室扫荡计数
        vip_notice_award_gear = 17009,//vip等级提升提示
        //20170314 内测客户端功能 完成穿戴第一件满级装备礼包
        first_time_dress_equip_full = 17010, //记录第一次完成此条件
        //20170323 177 玩家进入战神福地时间
        welfare_map_enter_time  = 17011,//玩家进入战神福地时间
        mz_border_istrunk_flag  = 17012,//是否放弃领取主城的奖励
        informKill_count        = 17013,//告密众数
        //2017-06-29,int, 超级附文炼制经验值记录
        super_fuwenlianzhi      =   17014,    //卡牌类型
        extract_card_flag = 17015,//神装抽奖卡收集

        guild_has_create = 17016,//是否是曾经创建过公会的
        quan_min_yin_jiu_times = 17017,//全民酩酊烈酒参与次数
        quan_min_yin_jiu_all_times = 17018,//参与过的所有次数
        /// <summary>
        /// 17019 is the highest value in this enum, so the next number free in the 17000 block is
        /// 17020.
        /// </summary>
        cross_ri_chang_tiems = 17019,//每日一个次数
    }
}
