namespace Game
{
	/// <summary>
	/// Each member's number is the id of a row in the constant-value configuration table, not an
	/// ordinal. Renumbering, reusing or deleting a member changes which row is looked up. Ids are
	/// grouped by system in blocks (100s, 200s, 300s and so on), and gaps are ids this client does
	/// not read. All values are currently distinct, so any name can be cast back from its id.
	/// default(EnumConstantValue) is 0, which matches no member here.
	/// </summary>
	public enum EnumConstantValue
	{
		//角色相关
		name_max_len = 101,                                              //角色名字最大长度

		//日常材料挂机系统相关
		summon_default_change_return_state_max_distance = 104,           // 召唤出战闪现最大距离
		/// <summary>
		/// This pairs with the previous entry. One is the blink distance when the summon goes out
		/// to fight, the other when it returns to town. Keep the two ids distinct.
		/// </summary>
		summon_othore_change_return_state_max_distance = 105,			// 召唤回城闪现最大距离
		hero_unitid = 106,                                               //英雄unitID
		cleanunitenrmytime = 107,                                        //保留面包时间
		ma_bi_buff_id = 108,                                            //麻痹BUFFID
		unit_dead_fly_dis_up_down = 109,
		unit_dead_fly_dis_other = 110,
		unit_be_fly_time = 111,
		beAttack_time = 112,
		beAttack_x = 113,
		beAttack_y = 114,
		auto_pick_up_interval = 115,                                      //自动拾取间隔
		polt_open = 116,                                                  //玩家是否进行剧情
		earning_open_lv = 117,                                      // 收益开放等级
		boss_xuruo_scale_num = 118,                                       //BOSS虚弱缩放数值
		boss_xuruo_scale_time = 119,                                       //BOSS虚弱缩放时间
		longwei_buff_id = 120,

		//角色出生相关
		born_map_id = 201,              // 出生地图id
		/// <summary>
		/// The spawn point is the map from born_map_id plus these coordinates. born_point_off gives
		/// the random offset range applied around it.
		/// </summary>
		born_point_x = 202,             // 出生位置坐标X
		born_point_y = 203,             // 出生位置坐标Y
		born_point_off = 204,           // 出生点偏移范围 

		//火神玛尔斯系统
		mars_talk_time = 214,       //说话时间

		//武器相关
		hero_atk_add = 219,                                              //登记暴击后的伤害增加值
		hero_dmg_add = 220,                                              //武器道具暴击附加伤害固定值

		mars_modif_atk_mode_lv = 222,                                      //开放攻击模式等级

		//装备相关
		equip_suit_1 = 223,                                              //装备套装ID
		equip_suit_2 = 224,                                              //装备套装ID
		equip_suit_3 = 225,                                              //装备套装ID
		equip_suit_4 = 226,                                              //装备套装ID
		equip_vice_lu_cun_id = 227,                                          //路村幅职业ID
		equip_suit_5 = 228,                                              //装备套装ID
		equip_suit_6 = 229,                                              //装备套装ID
		equip_suit_7 = 230,                                              //装备套装ID


		gold_suit_1 = 231,                                              //金装兼容套装
		gold_suit_2 = 232,                                              //金装兼容套装
		gold_suit_3 = 233,                                              //金装兼容套装

		/// <summary>
		/// The 300 block covers the bag and storage. Storage capacity is built from an initial
		/// size, a page count and grid cells per page.
		/// </summary>
		item_bag_count = 301,                                            //背包最大容量   
		item_storage_initial = 302,                                   //初始仓库容量
		item_storage_page = 303,                                      //最大分页数
		item_storage_grid = 304,                                      //每页格子数量
		item_drop_duration_time = 305,                               //物品掉落持续时间
		item_transfer_stone_id = 306,                               //传送石道具ID

		/////////////// 战斗相关 ///////////////

		cri_up = 401,                                                   //暴击率提升百分比，填5表示5%，避免有小数。(也影响压防御就是真实伤害值)

		//邮件相关
		mail_effective_time = 402,// 邮件有效时间
		mail_max_count = 403,// 邮件数量上限
		mail_role_full_mail = 404,// 玩家满邮件提示(飘字提示等待邮件内容)

		//回收站相关
		recycle_day = 501,//回收天数限制
		/// <summary>
		/// The recycle min and max keys come in pairs. The table values should keep each min at or
		/// below its max.
		/// </summary>
		recycle_team_min = 502,//对较组回收获得后
		recycle_team_max = 503,
		recycle_strengthen_min = 504,
		recycle_strengthen_max = 505,
		recycle_exp_max = 506,
		recycle_team_min_limit = 507,
		recycle_max_level = 508,
		/// <summary>
		/// The recycle level cap has separate keys for before the seventh day and from the eighth
		/// day.
		/// </summary>
		recycle_SevenDayAgo_MaxLevel = 512,
		recycle_EightDayLater_MaxLevel = 513,
		show_recycle_btn_2 = 514,
		show_recycle_btn_vip = 515,

		// 组队相关
		team_exp_2 = 520,
		team_exp_3 = 521,
		team_exp_4 = 522,
		team_exp_5 = 523,
		rand_strone_level_limit_donwn = 524,
		rand_strone_level_limit_up = 525,

		team_max_member_count = 600,   //组队最大数量
		team_exp = 601,   //组队等级历练加成
		team_level_max = 602,   //组队缺省值
		team_near_player_max_count = 603,   //分页最大值
		team_free_relive_count = 604,   //组队免费复活次数
		team_cost_relive_count = 605,   //花费元宝复活次数
		team_clone_time_limit = 606,   //分页指针默认值
		team_matching_max_time = 607,   //自动匹配超时时间
		team_refresh_near = 608,   //刷新附近玩家列表
		team_one_key_talk = 609,   //一键邀请对话文字
		equiprecycle_transformID = 610,

		//人物复活
		relive_need_money = 700,//人物复活花费金额绑定优先
		role_relive_immediately_hp = 701,   //人物立即复活时生命值恢复比率
		role_relive_immediately_mp = 702,   //人物立即复活时魔法值恢复比率
		role_relive_back_hp = 703,   //人物回城复活时生命值恢复比率
		role_relive_back_mp = 704,   //人物回城复活时魔法值恢复比率

		role_relive_immediately_neigong = 705,
		role_relive_back_neigong = 706,

		/// <summary>
		/// The revive cost is bounded by a min and a max, with an add step between them. The table
		/// values should keep the min at or below the max.
		/// </summary>
		role_relive_min_need_money = 707,
		role_relive_max_need_money = 708,
		role_relive_add_need_money = 709,
		role_relive_level_limit = 710,
		role_relive_free_time = 711,
		//人物转生

		rebirth_count = 803,//转生所需人物等级
		rebirth_expend_gold = 804,//转生所需金钱

		/////////////// 任务相关 ///////////////
		task_auto_complete_time = 900,   //任务自动完成等待时间
		task_do_when_idle_time = 901,   // 超过这个时间没操作触发自动做任务
		chu_mo_max_star = 902,
		task_chu_mo_vip_buy_cost = 903,
		every_day_wakuang_maxnum = 904,
		chu_mo_refresh_cost = 905,
		chu_mo_submit_double = 906,   //  出魔刷新时VIP未达到等级显示的倍率
		chu_mo_submit_triple = 907,  //  出魔刷新时VIP达到等级显示的倍率
		chu_mo_star_not_full_level = 909,    //  星级未满刷新时VIP未达到等级显示的倍率
		tian_guan_max_count = 910,
		mission_monster_share_level = 911,   //怪物共享经验开启等级

		auto_fight_guide_time = 922,   //自动挂机默认点击时间

		silver_card_clone_private_award_discount = 931,// 月卡副本奖励提高幅度
		silver_card_energy_count = 932,
		supreme_card_skill_category = 933,

		chu_mo_reset_lv = 942,//传奇出魔重置开启等级
		chu_mo_buy_count_noCard = 943,//传奇出魔多少次以上必须有月卡否则vip可免费重置
		guide_up_artifact_max_lv = 944,//引导提升神器的最大等级
		chu_mo_first_compent_itemID = 945,//挖矿奖励获得物品ID
		chu_mo_first_compent_itemCount = 946,//挖矿奖励获得物品数量
		change_name_card_id = 948,  // 改名卡ID

		/////////////// 连击防护系统 ////////////////
		consume_combo_lowest_value = 950,   //不压连击的伤害最低值

		/////////////// 降魔采矿 ///////////////
		mine_yaoshi = 1001,   //矿石ID
		mine_grid = 1002,   //格子数
		mine_base_Luck = 1003,    //-名次=魔币倍率
		mine_base_Luck_max = 1004,   //-最大魔币倍率
		/// <summary>
		/// The value is entered multiplied by 10, so the client has to scale it back before use.
		/// </summary>
		mine_discount = 1005,   //刷新折扣发给乘以10
		/////////////// 命中 ///////////////
		hit_cardinal = 1101,   //命中公式基数
		hit_base = 1102,   //命中公式等级差差距
		hit_max = 1103,   //命中率上限
		hit_min = 1104,   //命中率下限
		/// <summary>
		/// PK and PVE use separate crit caps, so change both when the cap rule changes.
		/// </summary>
		crit_pk_max = 1105,   //PK暴击概率上限
		crit_pve_max = 1106,  //PVE暴击概率上限

		////////////////// 英雄 ///////////////
		hero_rebirth_count = 1201,//转生所需人物等级
		hero_rebirth_expend_gold = 1202,//转生所需金钱
		/////////////// 幽冥炼魂系统 //////////////
		lianhun_min_lv = 1401,    // 进入幽冥炼魂最低等级
		lianhun_need_gold_bind = 1402,    // 进入幽冥炼魂最低等级是否需要金币

		/////////////// 护罩相关 ///////////////
		hg_add_val = 1501,//无视护罩数值填1000表示1000
		hg_sub_time = 1502,//护罩消失时间
		/// <summary>
		/// The common and quick shield decay values are percentages applied on each decay step.
		/// </summary>
		hg_sub_val_common = 1503,//护罩每次衰减数值百分比
		hg_sub_val_quick = 1504,//护罩每次衰减数值百分比加速
		hg_gray_sustain_time = 1505,//护罩残影持续时间
		hong_ming_repetition_skill_time = 1506,//祝天书重释持续时间
		hong_ming_repetition_skill_coefficient = 1507,//祝天书重释技能伤害倍率
		hong_ming_cun_map = 1509,//祝天书村地图ID
		xinmo_server_material_max = 1511,   //全服神魔之力上限
		xinmo_role_material_max = 1512,    //个人神魔之力上限
		xinmo_material_item_id = 1513,    //神魔之力材料物品id

		//////////////// 神武 ///////////////
		shenwu_first_rate = 1601,    // 神武第一概率
		shenwu_second_rate = 1602,    // 神武第二概率
		shenwu_third_rate = 1603,    // 神武第三概率
		shenwu_common_rate = 1604,    // 神武第四概率弃用

		//////////////// 榜单功能 //////////////
		rank_level_restriction = 1701,    // 等级榜限制
		rank_power_restriction = 1702,    // 战力榜限制
		rank_wing_restriction = 1703,    // 羽翼榜限制
		rank_shenwu_restriction = 1704,    // 神武榜限制
		rank_longzhu_restriction = 1705,    // 龙珠榜限制
		rank_ruyi_restriction = 1706,    // 如意榜限制
		rank_shenge_restriction = 1707,    // 神格榜限制
		rank_shenmai_restriction = 1708,    // 神脉榜限制
		rank_gem_restriction = 1709,    // 宝石榜限制

		/////////////// 怒气相关 ///////////////
		nuqi_max = 1901,//怒气值上限     
		nuqi_add = 1902,  //受击者怒气增加点数     

		heji_skill1 = 1903,//召唤火神技能     
		heji_skill2 = 1904,  //召唤祝融技能      
		heji_skill3 = 1905,  //召唤英雄技能

		//combo
		combo_male_res = 1907,//男主角的combo效果资源      
		combo_femal_res = 1908, //女主角的combo效果资源     
		combo_monster_res = 1909, //怪物的combo效果资源      

		////////////// 天赋相关 ////////////////
		talent_reset = 2001,  // 天赋重置一键重置扣的神魔力
		/////////////// 属性相关 ///////////////
		atk_rate1 = 2101,   //物攻转攻击比率
		atk_rate2 = 2102,   //魔攻装攻击比率
		atk_rate3 = 2103,   //道攻装攻击比率
		defense_rate = 2104,   //防御比率
		hp_rate = 2105,   //体力比率
		crit_dmg_rate = 2106,   //暴击最终伤害比率
		/////////////// 排行榜相关 ////////////
		recharge_rank = 2201,   //充值排行榜限制
		mine_add_score = 2203,  //每挖10个矿加积分
		consume_rank = 2205,   //消费排行榜限制
		zhuanpan_min_money = 2206,   //转盘活动达成金额
		luck_turntable_min_money = 2207,  //幸运转盘活动达成金额
		luck_turntable_active_day = 2208,  //幸运转盘活动开放天数

		//////////////// BOSS相关 ///////////////
		challenge_boss_notice_max = 2301,  //挑战BOSS全服公告最大数值
		boss_drop_info_top_count = 2302,    // 战胜BOSS关闭显示掉落装备数量

		/////////////////// 公会相关 //////////////
		guild_name_max_length = 3900,//公会名字长度
		guild_create_role_level = 3901,    //创建公会角色等级
		guild_create_vippoit_count = 3902,    // 创建公会元宝数量
		guild_create_vippoit_level = 3903,    // 创建公会所需vip等级

		guild_log_page_max = 3904,  //最大的日志页数
		guild_log_page_count = 3905,//一页显示的数量

		guild_storage_page_max = 3906,    // 最大仓库页数
		guild_storage_page_count = 3907,    // 一页显示数量

		guild_red_page_max = 3908,    // 最大红包页数
		guild_red_page_count = 3909,    // 一页显示数量

		guild_red_max = 3910,    // 公会红包发送上限
		guild_red_gold_min = 3911,    // 设置元宝金额最小 单限
		guild_red_time = 3912,    // 领取红包截止时间
		guild_red_min = 3913,    // 公会红包最小限制

		guild_treasure_chest = 3914,  //公会宝箱
		guild_kill_boos_count = 3915,  //公会击杀boos最大排行数量

		/// <summary>
		/// Only 1 (treasure mode) and 2 (flag mode) are meaningful values here.
		/// </summary>
		guild_pk_Module = 3917,//公会战模式 1夺宝模式 2抢旗模式

		guild_auto_dissolve_time = 3918,    //公会人数不够解散时间

		guild_rival_time = 3919,    //公会敌对
		guild_rival_number = 3920,    //公会敌对

		guild_recommend_create = 3921,    //公会无推荐展示创建列表公会
		guild_recommend_join = 3926,    //公会无推荐展示创建列表公会
		guild_recommend_list = 3927,    //公会搜索列表
		guild_recommend_day = 3928,    //公会人气计算
		guild_impeach_chairman = 3930,    //弹劾会长
		guild_impeach_member = 3931,    //成员最大数量
		guild_impeach_money = 3932,    //花费元宝
		guild_ward_mapid = 3933,    //守卫地图id

		guild_boss_mapid = 3934,    //公会boss地图
		guild_gang_call_yb = 3935,    //公会召集元宝
		guild_call_cd = 3936,    //冷却cd时间

		/// <summary>
		/// The pray keys come in free/paid sets: daily maximum, experience and contribution, plus a
		/// price for the paid set.
		/// </summary>
		guild_free_pray_max = 3937,    //(1.5.1)公会免费祈愿每天最大次数
		guild_free_pray_exp = 3938,    //(1.5.1)公会免费获得公会经验
		guild_free_pray_contribute = 3939,    //(1.5.1)公会免费获得个人贡献
		guild_money_pray_max = 3940,    //(1.5.1)公会元宝祈愿每天最大次数
		guild_money_pray_price = 3941,    //(1.5.1)公会元宝祈愿花费元宝
		guild_money_pray_exp = 3942,    //(1.5.1)公会元宝获得公会经验
		guild_money_pray_contribute = 3943,    //(1.5.1)公会元宝获得个人贡献

		guild_impeach_contribute = 3944,    //(1.5.1)贡献不够不能领起弹劾


		shame_stain_open_day = 3945,    //(1.5.1)耻辱污点开启时间
		change_stain_flag_money = 3946,    //(1.5.1)恶名值花费银币
		shame_stain_time = 3947,    //(1.5.1)恶名值收益时间间隔
		change_stain_flag_level = 3948,    //(1.5.1)毁名值改变人士

		gang_main_open_level = 3949,    //(1.5.1)主城boss等级
		gang_zhembao_open_level = 3950,    //(1.5.1)守卫珍宝开启等级

		guild_cang_jing_ge_lv = 3951,    //巨门堡-藏经阁等级限制

		guild_map_id = 3952,    // 嘉年华 传送到行会地图
		guid_call_member_cd = 3953,    // 召集成员cd时间
		guid_item_red_type = 3954,    // 冲榜红包类型
		guild_call_token = 3955,    //(1.5.5)帮会召唤令
		team_call_token = 3956,    //(1.5.5)组队召唤令
		guild_dismiss_count_down = 3957,    //(1.6.4)解散公会倒计时
		/// <summary>
		/// This is a time span. After a leader voluntarily disbands a guild, they cannot create a
		/// new one until it has passed.
		/// </summary>
		guild_dismiss_cd = 3958,    //(1.6.4)帮主半年内如果发生过主动解散公会，无法创建新公会系统时间差
		guild_offline_dismiss_day = 3959,    //(1.6.5)离线X天后，公会自动解散

		////////////////// 师徒相关 ///////////////
		call_friend_money = 4001,  //召唤好友绑定金币花费
		relation_trace_enemie = 4002,  //追杀值
		called_friend_count = 4003,  //被召唤好友人数收益上限
		call_friend_time = 4004,  //召唤次数上限
		st_baishi_maxLv = 4005,  //弟子拜师最大等级
		st_shoutu_minLv = 4006,  //师傅收徒最小等级
		st_own_tudi_maxcount = 4007,  //最多拥有弟子数量
		st_punish_time = 4008,  //弟子出师惩罚时间
		st_once_award = 4009,  //师徒操作奖励
		call_friend_friendCount = 4010,  //友人人数
		call_friend_blackCount = 4011,  //黑名单人数
		call_friend_enemyCount = 4012,  //仇敌人数
		call_friend_stranger = 4013,  //陌生人数
		call_friend_attDeclaration = 4014,  //宣战时间
		friend_leavemessage_MaxCount = 4015,   //好友留言最大值
		friend_qianming_Limit = 4016,   //签名字数上限

		//////////////// 装备天赋 ////////////////
		equip_keyin = 4101,   //装备刻印
		//////////////// 翅膀 ///////////////
		wing_up_level = 4601,   //翅膀升级狗带等级
		wing_up_money = 4602,   //翅膀激活装备所需VIP等级
		//////////////// 披风 ///////////////
		cloak_empty_limit = 4605,  //披风状态超时时间

		///////////////////押镖///////////////
		yabiao_lingpai = 4701,  //护送记次令牌
		yabiao_coupons = 4702,  //护送记陆券
		yabiao_yuanbao = 4703,  //护送记次钻石
		yabiao_free_refresh = 4704,  //护送记免费刷新时间
		yabiao_day_count = 4705,  //护送记次数
		yabiao_escort_max_level = 4706,  //护送记次最大等级
		yabiao_che_radio = 4707,  //刷新护送记最大车值
		yabiao_translate_by = 4711,
		yabiao_help_by = 4712,  //求助银币
		yabiao_tokenMax = 4713,  //(1.5.5)护送次数上限
		token_awardGoodsID1 = 4714,  //(1.5.5)护送使用运送令获得物品ID1
		token_awardGoodsNum1 = 4715,  //(1.5.5)护送使用运送令获得物品数量1
		token_awardGoodsID2 = 4716,  //(1.5.5)护送使用运送令获得物品ID2
		token_awardGoodsNum2 = 4717,  //(1.5.5)护送使用运送令获得物品数量2
		yabiao_failed_reward_percent = 4718,  //(1.6.17)护送失败奖励百分比
		yabiao_tokenId = 4719,  //(1.6.17)护送运送令道具ID
		yabiao_maptransfer_Id = 4720,  //传送石可传送地点

		//////////////火神玛尔斯//////////////////
		mars_fan_li_open_day = 4803,   //火神返利开放时间
		////////////////采集////////////////
		dig_mine_have_time_normal = 4901,   //采集时间
		dig_mine_have_time_hight = 4902,   //采集时间

		//////////////// 聊天 ///////////////
		mainui_shield_sys_lv = 5000,    //主界面3屏系统开启等级
		chat_system_guild_time = 5001,  //系统消息公告时间
		chat_system_guild_lv = 5002,  //系统消息公会等级
		chat_channel_max_count = 5003,  //最大聊天数量
		chat_system_channel_max_count = 5004,  //系统最大聊天数量
		chat_history_max_count = 5005,  // 聊天历史记录最大条数

		chat_voice_max_count = 5006,  //最大录音次数上限
		chat_input_max_chars = 5007,  //聊天最大字查数
		chat_secret_max_count = 5008,  //秘聊最大缓存数

		/// <summary>
		/// The value selects the hyperlink kind: 0 secret, 1 codex, 2 item, 3 equipment.
		/// </summary>
		chat_union_act = 5009,  //超链接传 0：秘闻 1：图鉴 2：道具 3：装备
		chat_union_map1 = 5010,  //战场地图ID(1.5.5)
		chat_union_map2 = 5011,  //暗殿地图ID(1.5.5)
		big_emoji_need_vip = 5012,  //VIP等级要求进入大表情界面
		//////////////// 聚宝盆相关 ///////////////
		stall_item_count = 6401, //摆摊物品数量上限
		stall_record_number = 6402, //摆摊记录条数
		bag_packup_time = 6406,//裁切收纳时间cd
		//////////////////攻城战///////////////////
		jinjun_dmg_rate = 6501,  // 禁军伤害衰减
		huanggong_dmg_rate = 6502,  // 皇宫军伤害衰减
		////////////// 王者挑战 /////////////
		kill_boss_one_page_show_conut = 6601,  //单页显示数量
		kill_boss_page_conut = 6602,  //最大页数量

		//////////////// 交易信息 ///////////////
		trade_item_count = 6701, //交易信息道具最大数量
		daily_activity_mbcz_vote_yjsb = 6702,  //魔币充值次数要求
		daily_activity_mbcz_vote_cost = 6703,  //投票银币花费
		daily_activity_mbcz_vote_count = 6704,  //投票最大次数
		daily_activity_mbcz_vote_dstx = 6705,  //投票的道士是财神
		daily_activity_mbcz_vote_buff = 6706,  //财神敲打BUFFID

		accumulative_recharge_active_open_day = 6720,   //(1.6.4 及以后版本)累计充值活动开启时间
		accumulative_recharge_active_merger_open_day = 6721,   //(1.6.5)活动合服开启天数
		/// <summary>
		/// 1 means cumulative recharge and 2 means consecutive recharge, opened after a server
		/// merge.
		/// </summary>
		accumulative_recharge_class_id = 6722,   //(1.6.5)合服后开启哪个活动(1、累计充值 2、连续充值)

		//////////////// 帮会 ////////////////
		guild_yabiao_count = 7001, //帮会护送机会总数
		guild_boss_count = 7003, //召唤物最大数量
		guild_boss_cd_count_time = 7004, //召唤物cd时间

		//////////////// 经验熔炉 ///////////////
		exp_smelt_open_day = 7301, //合服持续开启天数
		exp_smelt_close_day = 7302, //关闭活动
		exp_smelt_need_lv = 7303, //等级限制
		exp_smelt_all_count = 7304, //共享次数

		exp_smelt_role_left_count = 7307, //自己共享剩余和重置
		exp_smelt_hero_left_count = 7308, //和共享剩余和重置
		exp_smelt_record_left_second = 7309, //清空列表和代领秒数按帮会拆开

		//////////////// 充值优惠 ///////////////
		recharge_day_level = 7601,//有永久vip充值的玩家等级不小于200则不能领取福利
		recharge_day_limit = 7602,//充值优惠

		//////////////// 夺宝挖矿 /////////////
		tanbao_need_count = 7703,    //填10次随机一次特殊道具
		tanbao_award_item = 7704,    //填10次的特殊道具奖励

		//////////////// 装备印记 //////////////
		brand_slot_vip_level = 7820,    // 新开装备印记返利开启VIP等级
		brand_slot_money = 7821,    // 新开装备印记返利开启消耗银币

		//////////////// 离线时间 ///////////////
		off_line_time_long = 8001,    // 离线时间

		//////////////// 重铸 ////////////////
		yoyo_count = 10501,    //重新组合消耗属性点
		yoyo_free = 10502,    //重新组合免费次数
		yoyo_money = 10503,    //重铸回退金币百分比
		yoyo_number = 10504,    //重铸回退属性点

		//////////////////拓展背包///////////////
		kick_count = 10601,   //拓展背包次数
		kick_lev = 10602,   //拓展背包等级限制
		kick_minite = 10603,   //拓展背包限时

		//////////////// 通天塔 ///////////////
		tong_tian_tower_cost_gold = 12001,    // 通天塔鬼斧神工花费
		tong_tian_tower_enter_max_count = 12002,    // 通天塔最大进入次数
		tong_tian_tower_switch = 12003,    // 通天塔活动开关

		//////////////// 合区 ///////////////
		merge_secret_mall_refresh_time = 13000,    // 神器石

		// 王城霸主相关
		ace_equip_intensify_lv = 14104,    //神装转属性等级
		ace_equip_intensify_count = 14105,    //神装转属性总级数

		/// <summary>
		/// The auction duration is in hours, not seconds.
		/// </summary>
		auction_last_time = 14301, //拍卖最大持续时间(单位：小时)
		auction_procedures_price = 14302, //拍卖手续费(申请拍卖物品价格的手续费)
		/// <summary>
		/// The tax rate is the share deducted from the seller's total proceeds. The procedures fee
		/// is charged on the listing price.
		/// </summary>
		auction_taxRate = 14303, //税率(拍卖方获得拍卖品总收益扣除的比例)
		auction_undercarriage_taxRate = 14304, //拍卖物品交易时下架紫装、橙装、金装时所需的手续费
		auction_bidding_taxRate = 14305,
		auction_myAuction_Num = 14306, //我的拍卖数量
		trade_max_money = 14307,//银币交易上限
		trade_max_gold = 14308,//元宝交易上限
		nei_gone_max_chong = 14309,//充值点数上限
		auction_open_vip_lv = 14310,//拍卖开启vip等级

		chop_limit = 15005, //斩杀开启等级
		forge_grid_max_count = 15006, //熔炉最大格子数量

		//////////////// 翅膀 ///////////////
		wing_pre_num = 18001,    // 翅膀预览个数
		///////////////极限绝惠///////////////
		jiulong_max_physical_power = 19001,    // 极限绝惠体力上限
		jiulong_one_power_second =19002,
		first_show_create_gang_lv = 19006,
		first_show_recommend_gang_lv = 19007,
		two_show_recommend_gang_lv = 19008,
		////////////呼风唤雨按权功能///////////////
		resurgence_shengcun_time = 19009, //免死金牌重置复活时间




		// 王城霸主相关//
		fuhuo_buff = 20000, //无间地狱中复活buffID

		mabi_buff = 20001, //无间地狱中被麻痹buffID
		unparalleled_pos_x = 20002, //无间地狱复活点X
		unparalleled_pos_y = 20003, //无间地狱复活点Y

		/// <summary>
		/// These four keys form one rectangle: (x1, y1) is the top-left corner and (x2, y2) is the
		/// bottom-right corner. Read all four together.
		/// </summary>
		sha_cheng_map_x1 = 20101, //沙城战地图坐标左上角X
		sha_cheng_map_y1 = 20102, //沙城战地图坐标左上角Y
		sha_cheng_map_x2 = 20103, //沙城战地图坐标右下角X
		sha_cheng_map_y2 = 20104, //沙城战地图坐标右下角Y

		/// <summary>
		/// This gives the attacker forbidden area as a top-left / bottom-right pair.
		/// </summary>
		sha_cheng_palace_x1 = 20105, //沙城战攻方禁地坐标左上角X
		sha_cheng_palace_y1 = 20106, //沙城战攻方禁地坐标左上角Y
		sha_cheng_palace_x2 = 20107, //沙城战攻方禁地坐标右下角X
		sha_cheng_palace_y2 = 20108, //沙城战攻方禁地坐标右下角Y

		/// <summary>
		/// This gives the defender forbidden area in the same corner layout.
		/// </summary>
		sha_cheng_palace_x3 = 20109, //沙城战守方禁地坐标左上角X
		sha_cheng_palace_y3 = 20110, //沙城战守方禁地坐标左上角Y
		sha_cheng_palace_x4 = 20111, //沙城战守方禁地坐标右下角X
		sha_cheng_palace_y4 = 20112, //沙城战守方禁地坐标右下角Y

		/// <summary>
		/// Only a bottom-right corner is keyed for this area.
		/// </summary>
		sha_cheng_palace_x5 = 20113, //沙城战其他禁地坐标右下角X
		sha_cheng_palace_y5 = 20114, //沙城战其他禁地坐标右下角Y
		sha_cheng_map = 20115,  // 职业名邦特殊地图ID

		/// <summary>
		/// Spawn points are x/y pairs. The y key name is spelled sand_csstle, so search by id
		/// rather than by name.
		/// </summary>
		sand_castle_pos1_x = 20116,   //沙城传送点坐标一
		sand_csstle_pos1_y = 20117,   //沙城传送点坐标一
		sand_castle_pos2_x = 20118,   //沙城传送点坐标二
		sand_castle_pos2_y = 20119,   //沙城传送点坐标二

		gcz_guang_chang_relive = 20120,   //公城战广场副本场景内玩家死亡默认复活到沙城
		gcz_ying_di_relive = 20121,    //公城战营地副本场景内玩家死亡默认复活点是大本营

		sha_cheng_apply_max = 21001, //沙城战公会申请人数上限
		yan_bao_da_zuo_zhan_probability = 22001, //厄龙森林BOSS魔带强身buff概率
		yan_bao_da_zuo_zhan_buff = 22002, //厄龙森林BOSS强身BUFFID
		yuan_bao_da_zuo_zhan_boss_no_change = 22003, //厄龙森林BOSS极轮盾符号对boss无效
		yuan_bao_da_zuo_zhan_boss_change = 22004, //厄龙森林BOSS极轮盾符号对于小怪无效
		boss_warning_close_lv = 23001, //关闭boss预警开启等级

		xin_shou_yin_dao_lv = 23002, //新手中自动寻路路怪开启等级

		shao_zhu_award = 24001, //烧猪活动获得物品

		answer_rank_count = 25001, //英雄问答排行榜最大数量
		answer_cd = 25002, //答题CD时间
		answer_cheat_free_count = 25003, //免费作弊器次数
		answer_cheat_cost = 25004, //作弊器花费
		answer_award_title = 25005, //英雄问答称号名字
		material_kill_snum = 25006, //虚弱伤害系数（百分比）

		/// <summary>
		/// Red-envelope grab amounts lie between the min and the max. Keep the min at or below the
		/// max.
		/// </summary>
		national_red_rob_min = 26001, //年兽红包抢取最小金额
		national_red_rob_max = 26002, //年兽红包抢取最大金额
		national_red_rob_cd = 26003, //年抽红包抢取CD
		national_red_rob_count = 26004, //年兽红包抢取最大次数
		national_red_open_server_count = 26005, //年兽红包开服天数要求
		national_red_join_server_count = 26006, //年兽红包加入本服天数要求
		national_red_donte_count = 26007, //年兽红包红包发送数量
		national_red_rank_list_count = 26008, //年兽红包排行榜数量
		national_red_list_count = 26009, //年兽红包纪录数量
		national_red_max_all = 26010, //年兽红包金额全服限制
		national_red_max_single = 26011, //年兽红包金额个人限制
		money_modify_add_red_envelopes_proportion = 26012, //银币修改数值中增加红包比例

		chat_answer_begin_time = 27001, //聊天有奖答题开始时间点
		chat_answer_end_time = 27002, //聊天有奖答题结束时间点
		/// <summary>
		/// The question CD is chosen between these two bounds.
		/// </summary>
		chat_answer_cd_min_time = 27003, //提问CD时间最小值
		chat_answer_cd_max_time = 27004, //提问CD时间最大值
		chat_answer_cd_time = 27005, //陨石时间间隔

		sui_yin_kuang_mai_ready = 28001, //隐矿即将开启
		sui_yin_kuang_mai_refresh = 28002, //隐矿刷新间隔时间

		xu_huan_dong_ku_gold_monster = 29004,

		answer_question_count = 30001,  //答题次数
		/// <summary>
		/// Boss ids step by 4 (30002, 30006, 30010), while the later per-element keys step by 1. Do
		/// not assume a stride.
		/// </summary>
		four_temple_hp_boss_1 = 30002,  //血量每减少百分之N时召唤boss——玄武
		four_temple_hp_boss_2 = 30006,  //血量每减少百分之N时召唤boss——朱雀
		four_temple_hp_boss_3 = 30010,  //血量每减少百分之N时召唤boss——白虎
		four_temple_egg_lv_1 = 30013,  //召唤等人等级——玄武
		four_temple_egg_lv_2 = 30014,  //召唤等人等级——朱雀
		four_temple_egg_lv_3 = 30015,  //召唤等人等级——白虎
		four_temple_egg_time_1 = 30016,  //出蛋时间——玄武
		four_temple_egg_time_2 = 30017,  //出蛋时间——朱雀
		four_temple_egg_time_3 = 30018,  //出蛋时间——白虎
		four_temple_cri_buff_1 = 30019,  //获得的暴击等级区间增加概率buffID——玄武
		four_temple_cri_buff_2 = 30020,  //获得的暴击等级区间增加概率buffID——朱雀
		four_temple_cri_buff_3 = 30021,  //获得的暴击等级区间增加概率buffID——白虎
		/*土系暴击buff(倒计时5s、暴击等级+1)*/
		four_temple_cri_count_1 = 30022,  //给玩家暴击buff增加暴击次数——玄武
		four_temple_cri_count_2 = 30023,  //给玩家暴击buff增加暴击次数——朱雀
		four_temple_cri_count_3 = 30024,  //给玩家暴击buff增加暴击次数——白虎

		guild_notice_open_day = 30025,  //公告开启天数

		exp_shenlu_exp_count = 31001,  //经验领取次数
		exp_shenlu_xiuwei_count = 31002,  //修为领取次数
		boss_call_order_map = 33001,  //BOSS召唤榜场景ID
		xiao_fei_xie_open_level = 33002,  //战场道具消费榜开启等级

		answer_skill_id = 34001,  //英雄问答作弊器技能ID

		vip_tiyan_time = 35001,  // 立即体验倒计时时间
		exp_most_use_count = 35100,  //单次点击按钮最大使用数量

		gift_bag_notice_kill_count = 36001,  //礼包boss序列终极BOSS击杀次数
		count_chumo_roast_pig = 36002,  //出摩烤猪活动输入等于时计数
		open_special_equip_day = 36100,   // 开启极品装备天数

		dailianbaobao_add_money = 37001,    // 代练宝宝增加银币
		dailianbaobao_reduce_money = 37002,    // 代练宝宝减少银币
		dailianbaobao_unMoney_time = 37003,    // 代练宝宝取消补偿时间
		dailianbaobao_one_buy_receive_time = 37004,    // 代练宝宝为你代购领取时间

		guild_kill_boos_award_level = 39126,    // 公会BOSS排行奖励大于一定等级的玩家可以领取奖励
		team_quick_buy_robot = 40000,    // 速组功能虚机器人替换时间

		invest_num_per = 40001,  //单个投资人的折扣
		invest_to_all_num = 40002,  //全体投资人的折扣
		hefu_mystical_store_refresh_time = 41001,   // 合服神秘商店开启时间
		hefu_mystical_store_refresh_money = 41002,    // 合服神秘商店刷新花费元宝

		boss_hide_clone_del_door = 43001,   //通关暗域BOSS最大排名，通过暗域不刷暗域         
		boss_hide_clone_time = 43002,   //暗域结束后地图过顶的时间

		title_shacheng_bazhu = 43030,   //沙城战霸主称号
		title_shacheng_xiaoxiong = 43031,   //沙城战小熊称号
		title_shacheng_wanghou = 43032,   //沙城战王侯称号
		title_shacheng_ganjiang = 43033,   //沙城战干将称号

		recharge_first_min = 44001, //首笔充值奖励金额
		not_recharge_show_ui_level = 44002, //首笔充值奖励开启等级

		equip_recycl_mission_count = 47001,  //巩法阵次数

		mall_score_refresh_hour = 50001,  //积分商城定时刷新时间  时
		mall_score_refresh_money = 50002,  //积分商城刷新消耗

		book_soul_mission_max_count = 50003,  //通魔塔最大次数

		hero_toughen_award_second = 51001,  //自动领取英雄历练奖励间隔时间单位秒
		offline_gua_skill_num = 51002,  //离线挂机自动歼灭中使用的技能数量

		hero_trial_free_enter_count = 60001,  //英雄试炼免费进入次数
		hero_trial_buy_money = 60002,  //英雄试炼购买进入次数花费
		dou_shou_chang_cout = 60101, //斗兽场挑战次数
		quan_min_tu_mo_free_count = 61001,  //全民屠魔免费进入次数
		mzborder_one_loop_task_count = 65001,  //魔之界限-每轮击杀魔物数量
		mzborder_buy_one_loop_cost = 65002,  //魔之界限-购买每轮元宝数量
		mzborder_complete_one_immediately = 65003,  //魔之界限-每轮元宝完成的翻倍数

		mzborder_complete_one_loop_award_id = 65004,  //魔之界限-每轮规定的奖励物品id
		mzborder_complete_one_loop_award_count = 65005,  //魔之界限-每轮规定的奖励物品数量
		mzborder_every_day_buy_count = 65006,  //魔之界限-每天最多购买次数

		mz_border_show_award_id1 = 65007,  //魔之界限-100自由奖励物品id
		mz_border_show_award_count1 = 65008,  //魔之界限-100自由奖励物品数量
		mz_border_show_award_id2 = 65009,  //魔之界限-1000自由奖励物品id
		mo_ling_value_max = 65010,  //魔之界限-魔灵值上限
		mz_border_show_award_count2 = 65011,  //魔之界限-1000自由奖励物品数量
		mzborder_get_double_default_cost = 65012,  //魔之界限-原价
		mzborder_get_double_discount_cost = 65013,  //魔之界限-折后价

		mz_border_single_id = 65014,  //魔之界限独特ID
		mz_border_free_task_id = 65015,  //魔之界限免费任务ID

		hero_god_open_day = 75001,  //英雄系统开服天数开启
		wu_di_cooling_buff_type = 76001,  //无敌模式下5次加速CD的buff的type
		call_friend_bind_money = 77001,  //召唤好友--绑定金币花费
		call_friend_bind_money_count = 77002, // 绑定币召唤次数
		xuan_yun_zhi_dian_need_money = 77003,  //寻宝指南-玩家可选择消耗10银币兑换为4元宝
		xuan_yun_zhi_dian_need_time = 77004,  //寻宝指南-玩家可选择消耗1分钟好感度兑换为4元宝
		week_award_threshold = 77005,  //神级周达标奖——开启等级

		wu_shuang_battle_map = 77008, //无双בbuff技能

		hui_cheng_stone_id = 80001,  // 回城石ID
		sui_ji_stone_id = 80002,  // 随机石ID
		gang_call_up_stone_id = 80003,  // 帮会召唤石
		zhuan_sheng_dati_next_wiat_time = 80100,  // 转职答题下次等待时间
		shen_wu_shi_lian_daily_max = 80101,  // 每日试炼最大结算数量
		shen_wu_shi_lian_free_count = 80102,  // 免费次数
		shi_lian_start_money = 80103,  // 试炼起始钱
		shi_lian_refresh_money = 80104,  // 刷新花费

		di_ling_yi_ji_enter_all_count = 81001,  //地灵遗迹每日免费次数
		ying_xiong_mi_shi_enter_all_count = 81002,  //英雄秘师每日免费次数

		/// <summary>
		/// 0 means ingot and 1 means silver coin. The cost value is read in that currency.
		/// </summary>
		treatmentelder_cost_type = 83001,  //开启尊长复活：0、元宝 1、银币
		treatmentelder_cost_value = 83002,  //开启尊长复活：消费金额
		treatmentelder_cost_freeCD_time = 83003,  //尊长复活免费CD时间
		warriors_return_min_open_level = 83004,  //最低开启等级
		warriors_return_min_offline_days = 83005,  //离线最低天数
		warriors_return_max_server_days = 83006,  //最高开启天数
		warriors_return_max_open_days = 83007,  //开启时间

		destiny_reset_min_count = 84001,  //宿命镜界重置次数
		destiny_one_price = 84002, //神秘镜界刷新单个金额
		destiny_all_price = 84003, //神秘镜界刷新全部金额
		destiny_reset_price = 84004, //神秘镜界重置金额
		destiny_cheap_min_count = 84005, //宿命镜界免费刷新次数
		destiny_reset_count = 84006, ///宿命镜界重置次数

		quk_use_huicheng = 84008,///快捷栏使用回城
		quk_use_suiji = 84009,///快捷栏使用随机
		quk_use_chuansong = 84010,///快捷栏使用传送
		setting_equip_level = 84011,///装备急速穿戴设置
		auto_buy_level = 84012,///打开扫荡界面自动购买开启等级

		new_city_task_changeID = 85001, //新沙巴克城变换okID
		new_city_change_bgm = 85002, //新沙巴克城替换背景音乐ID
		team_call_mall_ID = 85003, // 组队召唤商城ID

		activate_experience_vip_missionID = 86001,  //激活体验VIP任务ID

		shacheng_map_time = 87001,  //行会沙城联盟结束计时时间:秒
		shacheng_mapID = 87002,  //行会沙城联盟结束后传送的地图ID
		shacheng_enterID = 87003,  //行会沙城联盟结束后传送地图输入点ID
		shacheng_exitID = 87004,  //行会沙城联盟结束后传送地图传送ID
		shacheng_cameraX = 87005,  //行会沙城联盟结束后传送地图x
		shacheng_cameraY = 87006,  //行会沙城联盟结束后传送地图y

		/// <summary>
		/// The draw prices are keyed by draw count: first, twice and three times.
		/// </summary>
		wlfm_first_monery = 88006,   //欢乐万列飞马首次抽取消耗元宝。
		wlfm_3_times_monery = 88007,   //欢乐万列飞马抽取3次消耗元宝。
		wlfm_2_times_monery = 88008,   //欢乐万列飞马抽取2次消耗元宝。
		wlfm_itemID = 88009,   //欢乐万列飞马飞马所需道具ID。
		wlfm_itemCount = 88010,   //欢乐万列飞马飞马所需道具数量。

		wlsz_health_npc_by = 88011,    //欢乐万列神州城市损耗积分NPC1
		wlsz_health_npc_yb = 88012,    //NPC2，金钱损耗积分NPC

		wlsz_alliance_apply_bind_money = 88013,    //欢乐万列神州申请向导会长
		wlsz_alliance_apply_limit = 88014,    //欢乐万列神州申请向导会长时限制申请会长会员的数量不得低于此数量。

		cross_zhiliao_id = 88015,    //连战连捷NPCID
		cross_chuansong_id = 88016,    //连战连捷NPCID传送点

		cross_match_cd = 88020,    //14-擂台竞技-匹配成功延迟时间
		moba_transexp_daliy = 88021,    //竞技场转换经验CD时间
		moba_transexp_maxcount = 88022,    //竞技场转换经验每日次数上限
		moba_transexp_buycount = 88023,    //竞技场转换经验额外购买消耗人民币数量

		PP3v3_score = 88024,
		cross_battleground_min_bp = 88025,   //入场背包最低剩余空格数
		trans_3v3_time_out = 88026,    //制胜翅膀引导传送超时时间

		strength_max_lv = 88102,   //强力升级功能的最大等级限制

		invincible_buff = 88201,   //无敌状态buff
		to_monster_ma_bi_buff_id = 88202,   //玩家对怪物使用出麻痹的buff
		invicible_buff_kind_type = 88203,   //免疫恢复金刚类型

		equip_refine_max_lv = 88301,
		equip_refine_lian_max_lv = 88302,

		copy_mwmx_enter_num = 88401,    //魔威魔象进入次数
		copy_mwmx_tiandeng_num = 88402,    //魔威魔象天灯惊现点燃次数
		copy_mwmx_guancai_num = 88403,    //魔威魔象棺材惊现点燃次数


		warspoil_supermb = 88501,    //战利品技能魔币收益提升
		warspoil_supergs = 88502,    //战利品技能公会收益提升
		equip_recycl_double = 88503,    //分解天赋道具产生倍数

		shen_fa_id = 88601,   //经验神法
		mi_yao_id = 88602,   //经验秘药
		chaoji_longhun = 88603,   //超级龙魂的ID
		chaoji_lianfu = 88604,

		treasure_digcount_daily = 88701,   //玩家1天每日免费挖宝的次数限制

		auto_use_item_times = 88801, // 自动使用物品检查次数，5秒一次

		auto_entergame_time = 88901, // 跨服平台每次排队自动入场的时间

		war_mb_id = 89003, //战盟战利品技能魔币收益提升ID
		war_gs_id = 89004, //战盟战利品技能公会收益提升ID
		cross_mzborder_complete_one_immediately = 89005,   //魔之界限-每轮元宝 
		cross_mzborder_complete_one_double = 89006,  //魔之界限-每轮双倍元宝
		cross_mzborder_one_loop_task_count = 89007,  //魔之界限-每轮击杀魔物数量
		/// <summary>
		/// The cross-server border rewards come in id/count pairs for the 100, 1000 and 10000
		/// tiers. Read each id together with its count.
		/// </summary>
		cross_mzborder_show_award_id1 = 89008,  //魔之界限-100自由奖励物品id
		cross_mzborder_show_award_count1 = 89009,  //魔之界限-100自由奖励物品数量
		cross_mzborder_show_award_id2 = 89010,  //魔之界限--1000自由奖励物品id
		cross_mzborder_show_award_count2 = 89011,  //魔之界限--1000自由奖励物品数量
		cross_mzborder_show_award_id3 = 89012,  //魔之界限--10000自由奖励物品id
		cross_mzborder_show_award_count3 = 89013,  //魔之界限--10000自由奖励物品数量

		main_task_pet_bubble = 100001,
		main_task_npc_bubble = 100002,
		main_task_boss_bubble1 = 100003,
		main_task_boss_bubble2 = 100004,
		main_task_boss_bubble3 = 100005,
		kill_infected = 100010,
		kill_antagonist = 100011,
		item_drop_for_personal_duration_time = 100021,
		storage_boss_maptramsformID = 100031,

		shachengzhengba_ID = 100041,  //沙城争霸活动ID
		shachengzhengba_Time = 100042,  //沙城争霸活动表中的DialogTime

		shiwangdian_ID = 100051,  //十王殿活动ID
		shiwangdian_Time = 100052,  //十王殿活动表中的DialogTime

		war_mabi_show_lv = 100053,		//战场中带麻痹等级大于100级显示名字为无

		wu_hun_reset_count = 100054,	//武魂升级萃取操作重置倒计时次数

		biochemical_kill_count = 100056,	// 巅峰结晶
		open_random_gift_bag_consume_money = 100057,	// 团购优惠消费银币
		open_random_gift_bag_receive_multiple = 100058,		// 团购优惠领取倍数
		new_level_r = 100061,				// 新奇经验加成
		recycle_mine = 100070,
		auto_guide_wait_time = 100080,	// 自动引导倒计时开启等级
		new_equip_fly_level = 100090,	//生成新装备飘字的等级
		meng_zhong_bain_fang_fast_complete_card = 100091,   // 蒙眬百访点击元宝完成月卡ID

		/// <summary>
		/// The existing examples: level 1 costs 20% silver and level 2 costs 60%, each for a
		/// 40-level jump.
		/// </summary>
		quick_upgrade_level_1 = 100101,	// 快速升级消耗银币开启的玩家等级（1级：消耗20%银币快速升级40级）
		quick_upgrade_level_2 = 100102,	// 快速升级消耗银币开启的玩家等级（2级：消耗60%银币快速升级40级）
		book_soul_reset_item_id = 100103,	//英灵转生重置重置材料ID
		book_soul_reset_item_num = 100104,	//英灵转生重置材料消耗数量
		praying_times = 100105, // 祈愿次数上限
		sheng_cun_zhan_chang_times = 100109,	//生存战场通关奖励可获得离线奖励次数

		fabao_turntable_price_ratio = 100111,	//法宝转盘银币暴击比
		si_xiang_ji_tai_copy_time = 100120,	//四象祭坛副本持续时间
		si_xiang_ji_tai_wait_time = 100121,	//四象祭坛等待时间
		si_xiang_ji_tai_exit_time = 100122,	//四象祭坛确定退出时间
		si_xiang_ji_tai_day_enter_num = 100123, // 真龙之力副本每日挂机收益次数
		si_xiang_ji_tai_skill = 100124, // 每日试炼机制施法技能
		small_boss_max_progress = 100131,	//精英BOSS守护宝箱最高刷新进度
		saint_dragon_spirit_enter_num = 100139,		//神龙殿每日进入次数
		saint_dragon_spirit_entermap_npc_id = 100140,		//神龙殿进入地图NPCID
		saint_dragon_spirit_duration = 100141,		//神龙殿进入地后时间后传送
		saint_dragon_spirit_premap_id = 100142,		//神龙殿副本前置地图
		saint_dragon_spirit_map_id = 100143,		//神龙殿副本地图
		quan_min_change_name_awards = 100144,	//价值5000元宝的召唤物，全民投票修改名字后获得奖励

		/// <summary>
		/// These are the fallback suit ids shown in server-wide ranks. Personal choices are stored
		/// elsewhere.
		/// </summary>
		hunpai_default_suitId1 = 100145,	//进入全服排行显示的魂牌1位置默认套装ID（个人是放在数据库中）
		hunpai_default_suitId2 = 100146,	//进入全服排行显示的魂牌2位置默认套装ID（个人是放在数据库中）
		hunpai_default_suitId3 = 100147,	//进入全服排行显示的魂牌3位置默认套装ID（个人是放在数据库中）

		shengyin_default_suitId1 = 100148,	//进入全服排行显示的圣印1位置默认套装ID（个人是放在数据库中）
		shengyin_default_suitId2 = 100149,	//进入全服排行显示的圣印2位置默认套装ID（个人是放在数据库中）
		shengyin_default_suitId3 = 100150,	//进入全服排行显示的圣印3位置默认套装ID（个人是放在数据库中）

		dragon_spririt_breach_open_condition = 100201,	//芒砀彩玉龙纹突破开启条件
		dragon_vein_open_condition = 100202,	//龙脉开启条件vipID
		refine_biggift = 100203,	//提升装备精炼点

		chuan_song_zhen_id = 100204,	//传送阵ID
		zhuzi_start = 100205,
		zhuzi_end = 100206,
		ti_shi_wen_zi = 100207,	//沙巴克提示
		ti_shi_wen_zi_id = 100208,//沙巴克提示ID
		npc_dialog_show_level = 100209,	//npc对话解锁等级
		setting_default_hp_percent = 100210,	//设置默认血量百分比
		setting_default_mp_percent = 100211,	//设置默认蓝量百分比
		setting_default_stone_percent = 100212,	//设置默认自动使用传送回城百分比
		mars_open_server_day = 100213,	//玛尔斯开启日期
		welfare_map_reward1 = 100214,	//福利地图奖励1
		welfare_map_reward2 = 100215,	//福利地图奖励2
		welfare_map_reward3 = 100216,	//福利地图奖励3
		day_act_tab_level_limit = 100217,	//日常活动展开按钮显示等级
		left_notice_profit_limit = 100218,	//左侧公告显示的收益等级限制
		before_title_ID = 100219,	//前置称号ID
		opensever_refresh_monster = 100220,	//开服等级刷新

		feng_bao_test = 100221,
		feng_bao_move_cd = 100222, //移动协议发送cd间隔
		move_data_send_jiange = 100223,    //每次发移动协议检测间隔
		move_data_error_min = 100224,    //每次发移动协议检测移动阈值
		setting_optimize_time = 100225, //设置临界点刷新时间
		limitActivity_lv_limit = 100226, //主页面右下角等级显示
		dayact_level_limit_inTopRightLst = 100227, //左上角离线收益开启时间
		/// <summary>
		/// The play rate is per second and the play time is in seconds.
		/// </summary>
		mainui_hpbar_playRate = 100228, //中间血条动态播放速率/秒	

		mainui_hpbar_playTime = 100229, //中间血条动态播放时间/秒

		item_zhuansheng_parama = 100230, //道士转生第一本练功密诀参数等级需求
		task_can_submit_delay_time = 100231,//任务延迟提交时间
		dragon_soul_guide_close_window_delay_time = 100232,//神脉之力不够可购买时间
		zhuan_sheng_main_task_id = 100233, //转生主线任务0开始的第几名(不能有组队任务)
		kuang_max_time = 100234,	// 挖矿局有装备显示时间

		sheng_ming_hui_fu_jian_ge = 100235,	//恶魔圣城生命恢复间隔
		auto_fight_stand_optimize_lv = 100236,	// 自动挂机区域显示时玩家所在位置优化
		/// <summary>
		/// The default should lie within [screen_num_min, screen_num_max].
		/// </summary>
		screen_num_min = 100237,	//主界面3屏最小值
		screen_num_default = 100238,	//主界面3屏默认值
		screen_num_max = 100239,	//主界面3屏最大值
		login_day_push_mine = 100240,	// 登陆前天推送材料矿名字
		first_day_push_mine_num = 100241,	// 第二天推送材料矿数量
		/// <summary>
		/// Each push day has its own mine count and three times. Day keys are grouped by fours.
		/// </summary>
		first_day_push_time_one = 100242,	// 第二天推送材料矿第一次时间
		first_day_push_time_two = 100243,	// 第二天推送材料矿第二次时间
		first_day_push_time_three = 100244,	// 第二天推送材料矿第三次时间

		second_day_push_mine_num = 100245,	// 第三天推送材料矿数量
		second_day_push_time_one = 100246,	// 第三天推送材料矿第一次时间
		second_day_push_time_two = 100247,	// 第三天推送材料矿第二次时间
		second_day_push_time_three = 100248,	// 第三天推送材料矿第三次时间
		open_day_open_pay = 100249,	// 开服后第三条上页面的组队天功可见
		vip_day_one = 100250,// vip开启第一周返利开启条件VIP等级

		bianyang_boss_ID = 100252, //边缘复活BOSSID
		bianyang_content = 100253, //边缘复活返回内容
		xuruo_content = 100254, //边缘复活返回内容
		fuwenlianzhi_max_grid = 100255,
		fuwenfenjie_max_quality = 100256,
		fuwenlianzhi_onekey_click_open_lv = 100257,

		money_effect_max_num = 100258, //银币掉落最多数量
		drop_effect_max_num = 100259, //物品掉落最多数量

		role_fix_sight = 100260, //人物视野
		boss_transfer_txt_num = 100261,	//传送stone替换文字
		/// <summary>
		/// These bound the damage rate. Keep the min at or below the max.
		/// </summary>
		dmg_rate_min = 100262,	//最低伤害
		dmg_rate_max = 100263,	//最大伤害
		gold_equip_max_Lv = 100265,	//金装系统最大等级
		auto_skill_open_lv = 100266,	// 开启自动释放技能等级

		auto_skill_open_time = 100267,	// 开启自动释放技能最高间隔
		drop_limit_dist = 100268,	//给物品飞行设置了距离上限

		super_drop_interval_time = 100301, //每次运动时间
		super_drop_add_energy = 100302, //连赢获得的能量
		super_drop_max_energy = 100303, //最大能量
		super_drop_day_count = 100304, //每次使用次数
		super_drop_record_max = 100305, //记录条数的最大值
		super_drop_record_lowest = 100306, //能量最小值
		/// <summary>
		/// This is a percentage entered as a whole number, so 5 means 5%.
		/// </summary>
		super_drop_probability = 100307, //超级转盘触发的概率，填百分数
		super_drop_item_id = 100308, //获得超级转盘的道具ID
		extent_card_time = 100309, //原地复活令增加卡住时间
		guild_max_level = 100310,//加入行会等级下限
		zhan_shen_bao_ku_npc_id = 100311, //战神宝库npc_id
		need_bao_ku_metrial_id = 100312, //战神宝库进入消耗道具ID
		kuang_weight = 100313, //战神宝矿重量
		bossmall_needItem_id1 = 100314, //boss积分消耗元宝道具id
		bossmall_needItem_id2 = 100315, //boss积分消耗金刚硬币道具id
		bossmall_needItem_id3 = 100316, //boss积分消耗金刚钻道具id

		interval_time = 100501, // 新功能提示间隔时间
		need_buy_money = 100502, //购买积分赠送礼包花费的元宝
		buy_times = 100503, //购买的次数
		first_fuwen_suit_id = 100504,
		not_show_reLevel_tips = 100505,  //不提示降级的时间

		allpeople_drinkcoupon = 100506,  //每月下发的军团中饮酒券的个数
		drinkone_costcoupons = 100507,	//军团饮酒券，喝一次酒所需要的ID代号
		drinkten_costcoupons = 100508,	//军团饮酒券，喝十次酒所需要的ID代号

		guild_rank_max = 100509,	//进战断编队排序名额
		kfzb_vill_refresh_collec_time = 100510, //资源小村庄300秒内总共刷新一次资源



		/// <summary>
		/// These are rank rewards by outcome (occupy, capture, first, top three), each with a
		/// leader key and a member key.
		/// </summary>
		open_sandcastle_leader_award_1 = 100601,  //占领沙城获得军衔:军团长
		open_sandcastle_leader_award_2 = 100602,  //占领沙城获得军领:副军团长
		open_sandcastle_member_award_1 = 100603,  //占领沙城获得军衔:普通会员
		open_sandcastle_member_award_2 = 100604,  //占领沙城获得军衔:服务会员
		capture_sandcastle_leader_award = 100605,  //攻下沙城获得军衔:军团长
		capture_sandcastle_member_award = 100606,  //攻下沙城获得军衔:普通成员
		scoreFirst_sandcastle_leader_award = 100607,  //排序第一获得军衔:军团长
		scoreFirst_sandcastle_member_award = 100608,  //排序第一获得军衔:普通成员
		scoreSecond_sandcastle_leader_award = 100609,  //排序前三名获得军衔:军团长
		scoreSecond_sandcastle_member_award = 100610,  //排序前三名获得军衔:普通成员
		/********************New fack Boss*********************/
		fack_boss_min_time = 110001,   //假Boss最小时间
		fack_boss_max_time = 110002,   //假Boss最大时间
		fake_ratio = 110003,   //假Boss具体占多少比
		ll_tower_limit = 110004,   //登录塔的上限
		/*******************************************************/
	}

	/// <summary>
	/// This is a fixed constant compiled into the client, not a table key. Changing it does not
	/// change any server-side limit.
	/// </summary>
	public enum EnumCreateRoleCount
	{
		create_role_count = 3,                //创建角色最大数量
	}

	/// <summary>
	/// This value tells the cross-server play kind. 0 means the parameter was not passed, and it is
	/// also the enum default.
	/// </summary>
	public enum EnumCrossServerType
	{
		cst_normal = 0,  //没传这个参数
		cst_wo_long_shang_zhuang = 1,  //跨服赏装
		cst_cross_boss = 2,  //跨服boss
		cst_io = 3,                       // 跨服IO
		cst_team_cross = 4,                	// 跨服组队副本
		/// <summary>
		/// The jump to 101 leaves 5 to 100 unused. A new kind must not reuse 101, and new values
		/// must keep matching the numbers the other side sends.
		/// </summary>
		cst_moba_3v3 = 101,                   //  竞技场
	}
}
