namespace Game
{
    /// <summary>
    /// Mail template ids shared by both sides; values are sparse, e.g. 86 to 89 and 91 are skipped
    /// and later blocks start at 10046, so only listed values are valid.
    /// </summary>
    public enum EnumMailID : int
    {
        system_notice = 1,              // 通用
        system_auction_off_item = 2,    // 拍卖行 - 拍卖结束（拍下）
        system_advice = 3,              // 求助建议
        system_vip_gift = 4,            // vip 礼包
        system_reward_time_limit = 5,       // 奖励 - 限时
        system_reward_stage = 6,            // 奖励 - 分段
        system_role_lv_sports = 7,          // 人物 - 转换
        system_hero_lv_sports = 8,          // 女神 - 转换
        system_cloak_lv_sports = 9,         // 披风
        system_longz_lv_sports = 10,        // 召唤兽
        system_ruyi_lv_sports = 11,         // 如意
        system_puzzle_retreat = 12,         // 拼图
        system_cdk_exchange = 13,           // 兑换码兑换
        system_auction_overdue = 14,        // 拍卖行 - 拍卖结束（流拍）
        system_auction_sellout = 15,        // 拍卖行 - 拍卖结束（落拍）
        system_auction_purchase = 16,       // 拍卖行 - 购买
        system_auction_active_landing = 17, // 拍卖行 - 主动下架
        system_auction_lower_frame = 18,    // 拍卖行 - 自动下架
        system_world_answer = 19,           // 世界答题
        system_hero_physical_exercise = 20, // 女神锻体 - 物品返还
        system_answer = 21,                 // 答题
        system_reward_sign = 22,            // 奖励 - 签到
        system_reward_accumulative_sign = 23,// 奖励 - 累计签到
        system_lv_reward = 24,              // 等级礼包
        system_god_ship_award = 25,         // 神兽附魂
        system_guard_award = 26,            // 守卫毕奇赛活动
        system_cutdown_take_award = 27,     //发结算奖励
        system_cutdown_mvp_award = 28,      //mvp奖励
        system_pagoda_reissue_award = 29,   //补发奖励
        system_arena_rank_award = 30,       //竞技场排名奖励
        system_7day_carnival_rank_award = 31,   //七日嘉年华排名奖励
        system_recharge_rebate = 32,        //充值返利
        system_prepurchase_award = 33,      //预购奖励的详细物品描述
        madajie_test_mail =34,              //测试外网邮件力度
        system_latest_fashion_expir = 35,   //幻灵装备道具过期
        system_sensitive_words=36,      //敏感词，玩家聊天屏蔽
        system_counterpart_reward = 37,      //配偶相关的玩家邮件奖励
        system_teacher_and_pupil_relieve=38,   //师徒解除
        system_boss_kill_reward=39,	//世界boss - 击杀
        system_title_appellation=40,    //称谓（结婚之后给玩家的邮件在缘分阁显示）
        system_counterpart_mopping_up=41,   //夫妇副本扫荡
        system_blood_drink_mail=42,     //饮血试炼过期开启补发
        system_first_wear_bag=43 , //首次穿戴天仙战靴
        /// <summary>
        /// Its label repeats the one on the line above even though the name differs.
        /// </summary>
        system_tenring_task_reward = 44, //首次穿戴天仙战靴
        system_ring_task_ultimate_reward = 45,  //传承的极限之光
        system_war_armour_task = 46,
        system_privilege_protection = 47,  //极品传承守护提示
        system_experience_vip = 48,     //体验vip到期邮件
        system_hero_practice = 49,     //女神试炼
        system_dilin_clearance = 50,     //帝陵
	    system_dilin_not_clearance = 51,     //帝陵邮件
        system_hero_adytum_reward = 52,//女神密殿
	    system_hero_adytum_not_reward = 53,  //女神密殿邮件
	    system_xukonghuanjing_reward = 54,//虚空幻境邮件
        warriors_return_login_award = 55,//勇士归来登录奖励
        early_kill_boss_award = 56,//勇士归来，世界boss提前10分钟
        gangs_red_envelopes = 57,  //公会红包
        gangs_join = 58,  //加入公会提醒
        gangs_alliance_notice = 59,//结盟通知
        gangs_relieve_alliance_notice = 60,//解除结盟通知
        gangs_task_reward = 61,//公会任务领取

        activity_xuanyun_reward = 62,  //悬云之巅排行榜奖励
        vip_experience = 63, //vip、试玩到期提醒，

        equip_gain_strategy = 64, //装备获得途径
        game_player_notifications = 65, //游戏内玩家通知 //玩家邮件
        fast_upgrade_strategy  = 66,    //快速升级方法
        congratulations_on_reaching_level_59 = 67,
        congratulations_on_reaching_level_60 = 68,

        first_warrior_rank = 69,//战士排名第一
        first_mage_rank = 70,//法师排名第一
        first_taoist_rank = 71,//道士排名第一

        pliers_nest_open = 72, //钳虫巢穴开启
        command_holy_clothing_open = 73, //重寒圣衣开启
        maya_temple_five_layers_open = 74, //玛雅神殿五层开启
        abyss_temple_open = 75, //深渊神殿开启
        boos_home_three_layers_open = 76,//boss之家三层开启
        smash_dart_car = 77,//砸镖车提醒
	    escort_dart_fail = 78,//镖车未到终点提示
        gangs_master_everyday_reward = 79,//帮会堂主每天奖励
        gangs_vice_master_everyday_reward = 80,//帮会副堂主每天奖励
        gangs_everyday_security_reward = 81,//帮会安全狂区每天奖励

        quan_min_tu_mo_award_owner = 82,//全名屠魔领取纯单人奖励
        quan_min_tu_mo_award_owner_team = 83,//全名屠魔领取必须组队奖励
        quan_min_tu_mo_award_participant = 84,//全名屠魔领取多人奖励

        hero_cloak = 85,//![女神披风过期提醒]
        
        meng_zhong_bian_fang_additional_award=90,//萌众边防额外奖励

	    title_expire_notice = 92,//称号过期提醒

        jiu_long_clearance_reward = 93,//九龙
        
        /// <summary>
        /// Its label says this mail is built locally by the client from temporary mailbox data.
        /// </summary>
        death_record = 94,//【死亡记录,客户端请求临时邮箱数据后客户端本地生成并显示的邮件】

        card_over = 95,

        /// <summary>
        /// The gcz ids are not in name order; zhangong values are spread over 97 to 107 and 127 to
        /// 129.
        /// </summary>
        gcz_bazhu = 96,
        gcz_zhangong1 = 97,
        gcz_zhangong2 = 98,
        gcz_zhangong3 = 99,
        gcz_xiaoxiong = 100,
        gcz_zhangong4 = 101,
        gcz_zhangong5 = 102,
        gcz_zhangong6 = 103,
        gcz_wanghou = 104,
        gcz_zhangong7 = 105,
        gcz_zhangong8 = 106,
        gcz_zhangong9 = 107,
        gcz_first = 108,

        sport_shenge = 109,       //绝世神弓领取
        sport_shenmai = 110,       //绝世神弓领取

        ygsd_hurt_award = 114,    // 阴谷神殿伤害排名
	    ygsd_kill_award = 115,    //阴谷神殿击杀排名
	    ygsd_rank_award = 116,    //阴谷神殿伤害杀人综合排名

        gcz_chengzhu = 126,
        gcz_zhangong10 = 127,
        gcz_zhangong11 = 128,
        gcz_zhangong12 = 129,

        rank_gem = 131,
        gcz_second = 132,

        boss_award = 150, //boss仇恨 积分排序名次奖励 

        sixiangjitai_award_mail = 160, //四象祭台奖励邮件
		sixiangjitai_join_mail = 161,	//四象祭台参与邮件
        
        consume_combo_award = 163,//消费豪礼累积奖励

        gong_zi = 167,//!< 公自称号

        /// <summary>
        /// This id sits far outside its neighbours, between 167 and 10046.
        /// </summary>
        guild_pool_send_red_by_chairman=2746,//! 帮会红包（会长自发）

        /// <summary>
        /// The task ids are not evenly spaced: 10046, 10048, 10050, 10059, 10060.
        /// </summary>
        task_1 = 10046,
        task_2 = 10048,
        func_open_award_mail = 10049,
        task_3 = 10050,
        //boos之家二层无人奖励
        task_4 = 10059,
        //神殿二层无人奖励
        task_5 = 10060,

        system_experience_vip_over = 10107,     //体验vip到期邮件

        dou_shou_chang = 10109, //斗兽场的前一百名邮件

        lie_bian_zhi_zai_award = 10110, //猎魔之灾邮件

        os_time_suit_limit=10111,//装备限时到期
        first_award_equip = 10112,//!< 装备拆除
        foundation_cycle_award = 10200,//!<开服循环奖励

        //神殿之门
        shen_jian_ru_kou = 10301,//神殿之门入口
        shen_jian_jia_ban = 10302,
        shen_jian_zhong_ceng = 10303,
        shen_jian_xia_ceng = 10304,


        wan_mo_dian_award = 10401,//!< 玩魔殿宇段位奖励
        lie_mo_huan_yu = 10501,// 列魔幻羽结算奖励
        gang_dismiss_mail = 10601,//!<公会-解散邮件
        gang_cancel_dismiss_mail = 10602,//!<公会解散取消邮件
        gang_kicked_mail = 10603,//!<公会成员被T邮件
        evil_spirit_script_award = 10701,//!< 奇幻妖灵
        gang_red_back_mail = 10801,//!<公会红包失效
        pray_award_mail = 10802,//!<祈福奖励
        gang_change_leader = 10803,//!<公会会长更换
        worship_activity_end_award = 10912,//龙神膜拜活动结束的额外奖励
        shou_wei_bi_qi_progress1_award = 10920,//!<守卫毕其赛进度1奖励
	    shou_wei_bi_qi_progress2_award = 10921,//!<守卫毕其赛进度2奖励
	    shou_wei_bi_qi_progress3_award = 10922,//!<守卫毕其赛进度3奖励
        tumo_hunting_fight_award_win = 10923,//行会大战(屠魔狩猎)-胜利}
        tumo_hunting_fight_award_loser = 10924,//!<行会大战(屠魔狩猎)-失败}
        tumo_hunting_fight_award_dogfall = 10925,//!<行会大战(屠魔狩猎)-平局}
        tumo_hunting_role_award = 10926,//!<行会大战(屠魔狩猎)-个人}


        shou_wei_bi_qi_progress_award = 10927,//!<跨服守卫毕其赛进度3奖励

        front_supply_award = 10928,//!<前线支援奖励
        guild_do_donate = 10929,//!<帮会捐献发捐献装备

        day_gift = 10930,//!<每日礼包

        kfzb_server_rank_award = 10932,//!<跨服争霸战斗力排名奖励邮件
        kfzb_role_rank_award = 10933,//!<跨服争霸个人排名奖励邮件
        kfzb_role_stage_award = 10934,//!<跨服争霸个人分段奖励邮件

        guild_create_athketices_1=10935,//!< 帮会创建竞标赛邮件通知玩家参加
        guild_create_athketices_2=10936,//!< 帮会创建竞标赛邮件通知其他玩家
        guild_rank_1=10937,//!< 帮会创建竞标赛排名奖励
        guild_rank_2=10938,//!< 帮会创建竞标赛排名奖励

		cross_yinjiu_rank_award = 10939,                                                                                        //贪杯修仙排行奖励
		cross_yinjiu_onrank_award = 10940,                                                                                        //贪杯修仙上榜奖励
		cross_yinjiu_athletics_award = 10941,                                                                                        //贪杯修仙段位奖励
		/// <summary>
		/// These four share one label, yet each is a separate id.
		/// </summary>
		cross_shenzhuang_athletics_award = 10942,                                                                                        //贪杯修仙段位奖励
		cross_shenjie_athletics_award = 10943,                                                                                        //贪杯修仙段位奖励
		cross_everyday_task_athletics_award = 10944,                                                                                        //贪杯修仙段位奖励
        ll_tower = 10945,

    }
}
