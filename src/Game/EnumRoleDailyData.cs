/*
 * Gives each per-role entry of EnumRoleDailyData a fixed integer key. Every member has an explicit
 * value, so the number identifies an entry and the order of declaration does not. Keys are grouped
 * into blocks by thousand or hundred, such as 1001–1006, 1101–1109 and 1201–1253. Two pairs of
 * members, item_use_count_start/item_use_count_end and guild_mall_start/guild_mall_end, mark the
 * two ends of a numeric range rather than a single entry. none (0) and all (-1) sit apart from the
 * positive keys.
 */
namespace Game
{
    /// <summary>
    /// The underlying type is the default int, so a key is read by casting:
    /// (int)EnumRoleDailyData.login_sign gives 3205. C# accepts two members with the same value
    /// without any warning, so a new member must take a number that no other member here already
    /// uses.
    /// </summary>
    public enum EnumRoleDailyData
    {
        /// <summary>
        /// Zero is also what default(EnumRoleDailyData) and an unassigned field of this type hold,
        /// so such a field reads as none until it is set.
        /// </summary>
        none =                          0,
        /// <summary>
        /// This is the only negative member, so it can never collide with a keyed entry. A test
        /// such as value &gt; 0 excludes both all and none.
        /// </summary>
        all = -1,

        /// <summary>
        /// With item_use_count_end (1000) this bounds the range 1 to 1000. item_energy_use (5) lies
        /// inside that range, so a range test written as start &lt;= v &amp;&amp; v &lt;= end would
        /// match it as well.
        /// </summary>
        item_use_count_start =          1,
        item_energy_use =               5,
        item_use_count_end =            1000,
        /// <summary>
        /// The 1000 block starts at 1001, one above item_use_count_end, so no member from here on
        /// falls inside the item_use_count range.
        /// </summary>
        daily_first_mine =              1001,               //每日进入采集场景首点采集(开启成功采集界面才保存为后置翻牌)
        vip_buff_award =                1002,               //vip奖励标记
        mine_count_normal =             1003,               //采集普通采集次数
        mine_box_count_normal =         1004,               //采集宝箱采集次数
        cultivation_count =             1005,               //进入闭关次数
        ace_equip_intensify =           1006,               //今日神铸强化次数

        /// <summary>
        /// This block runs from 1101 to 1109 without a gap, so the next number free in it is 1110.
        /// </summary>
        chu_mo_count =                  1101,               //刷新除魔任务总次数
        feng_mo_ling =                  1102,               //任务封魔令使用次数
        tian_guan_count =               1103,               //天关今日总挑战次数
        chu_mo_buy_count =              1104,               //购买除魔次数
        sw_mission_award_flag =         1105,               //每天是否领过搜网活动奖励
        daily_activte_value =           1106,               //每天活跃度累积
        wa_kuang_count =                1107,               //挖矿次数
        wo_long_fu_mo_count =           1108,               //每天卧龙伏魔今日掠夺次数
        tian_guan_buy_count =           1109,               //今日购买通关总次数
        /// <summary>
        /// The private_boss members form two runs, 1201–1206 and 1251–1253. No member has a value
        /// from 1207 to 1250.
        /// </summary>
        private_boss_wo_ma =            1201,               //每日挑战卧马次数
        private_boss_zu_ma =            1202,               //每日挑战卒罣次数
        private_boss_chi_yue =          1203,               //每日挑战赤蜮次数
        private_boss_niu_mo =           1204,               //每日挑战牛魔次数
        private_boss_huo_long =         1205,               //每日挑战火龙次数
        private_boss_mo_long =          1206,               //每日挑战墨龙次数
        private_boss_mo_wang =          1251,               //每日挑战魔王次数
        private_boss_yao_hu =           1252,               //每日挑战妖狐次数
        private_boss_wu_yao =           1253,               //每日挑战五妖次数
        /// <summary>
        /// The last digit, 1 to 9, follows the same order of names as the *_star members of
        /// EnumRoleOnceData (3001–3009) and its *_award members (3011–3019). The seventh name is
        /// bao_shi here and bao_zang there.
        /// </summary>
        private_clone_di_lao =          1301,               //每日进入地牢次数
        private_clone_she_gu =          1302,               //每日进入蛇巢次数
        private_clone_wo_ma =           1303,               //每日进入沃玛次数
        private_clone_shi_mu =          1304,               //每日进入石墓次数
        private_clone_zu_ma =           1305,               //每日进入祖玛次数
        private_clone_jiang_shi =       1306,               //每日进入僵尸次数
        private_clone_bao_shi =         1307,               //每日进入宝石次数
        private_clone_huang_ling =      1308,               //每日进入黄陵次数
        private_clone_sheng_cheng =     1309,               //每日进入圣城次数
        /// <summary>
        /// The four qifu keys are consecutive, 1401 to 1404.
        /// </summary>
        qifu_bindgold_count =           1401,               //祈福绑定元宝抽奖次数
        qifu_bindmoney_count =          1402,               //祈福绑定银两抽奖次数
        qifu_bindgold_num =             1403,               //祈福使用绑定元宝减少次数
        qifu_bindmoney_num =            1404,               //祈福使用绑定银两减少次数
        rongyu_get_award =              1501,               //荣誉殿堂每日领取
        leiting_enter_count =           1601,               //雷霆boss次数
        ying_xiong_zhong_count =        1701,               //玩家今日荣誉值
        huan_jing_count =               1801,               //幻境挑战次数
        /// <summary>
        /// The layer number in each name equals the last digit of its value: 1901 for layer 1
        /// through 1903 for layer 3.
        /// </summary>
        qiu_mo_zhi_lu_1_ceng =          1901,               //每天一层打坐次数
        qiu_mo_zhi_lu_2_ceng =          1902,               //每天二层打坐次数
        qiu_mo_zhi_lu_3_ceng =          1903,               //每天三层打坐次数
        yabiao_count =                  2001,               //玩家押镖次数
        yabiao_refresh_count =          2002,               //玩家押镖可刷新次数
        yabiao_currid =                 2003,               //玩家押镖当前镖车ID  
        dig_mine_have_time_normal =     2101,               //采集矿山玩家已采集时间(普通矿山)
        dig_mine_have_time_hight =      2102,               //采集矿山玩家已采集时间(高级矿山)
        dig_mine_energy =               2103,               //采集矿山玩家消耗精力值
        /// <summary>
        /// The four active_award keys run from 2201 to 2204, in the order one, two, three, four.
        /// </summary>
        active_award_one =              2201,               //活跃达人领取记录1
        active_award_two =              2202,               //活跃达人领取记录2
        active_award_three =            2203,               //活跃达人领取记录3
        active_award_four =             2204,               //活跃达人领取记录4
        /// <summary>
        /// The digit at the end of each lymg_count name equals the last digit of its value, from
        /// lymg_count1 = 2301 to lymg_count5 = 2305.
        /// </summary>
        lymg_count1 =                   2301,               //炼妖迷宫总共经历次数
        lymg_count2 =                   2302,               //陷妖沼次数
        lymg_count3 =                   2303,               //龙炎窟次数
        lymg_count4 =                   2304,               //潜渊池
        lymg_count5 =                   2305,               //蛇峡谷
        bhyb_count =                    2401,               //不灭永恒次数
        silver_card_daily_gift =        2501,               //卡片系统白银领取礼包次数
        gold_card_daily_gift =          2502,               //卡片系统黄金领取礼包次数
        supreme_card_daily_gift =       2503,               //卡片系统至尊领取礼包次数
        card_energy_count =             2504,               //卡片系统领取的能量值总次数
        zhu_hui_dian_count =            2601,               //诸慧殿购买次数
        tao_yuan_dui_huan_count =       2701,               //桃源每日兑换次数 
        mo_jin_dui_huan_count =         2801,               //魔晶每日兑换次数
        jiu_zhi_feng_mo_count =         2901,               //玩家每日玖之封魔可购买次数
        role_black_box_drop =           2902,               //玩家今日累计获得黑色宝箱次数
        role_black_box_dead =           2903,               //玩家今日累计获得黑色宝箱次数（来源2）
        guild_donate_max =              3001,               //玩家今日公会最大社会贡献（已放弃）
        shen_yuan_mi_zhen_count1 =      3101,               //金矿每日刷新次数
        shen_yuan_mi_zhen_count2 =      3102,               //猫鼬每日刷新次数
        shen_yuan_mi_zhen_count3 =      3103,               //铁精每日刷新次数
        /// <summary>
        /// The 3200 block holds unrelated keys numbered one after another, from 3201 up to
        /// ybdzz_activity_count at 3207.
        /// </summary>
        pf_360_tequan_1 =               3201,               //360特权礼包1每日领取次数
        sw_task_comple_count =          3202,               //搜网完成任务每日次数
        sw_active_enter_sign =          3203,               //搜网活动每日进入标识
        pf_360_accelerate =             3204,               //360加速次数
        login_sign =                    3205,               //登录签到
        jqpd_active_enter_sign =        3206,               //极品抢摊活动每日进入标记
        ybdzz_activity_count=           3207,               //元宝大作战参与次数
        mine_day_count =                3301,               //矿山每日剩余采集次数
        mine_getaward_flag =            3302,               //矿山奖励领取标记
        /// <summary>
        /// guild_boss_n_award equals 3400 + n for n from 1 to 7. guild_ward_flag follows at 3408,
        /// and guild_forbid_count jumps to 3411, so no member has 3409 or 3410.
        /// </summary>
        guild_boss_1_award =            3401,               //公会boss1每日挂机奖励
        guild_boss_2_award =            3402,               //公会boss2每日挂机奖励
        guild_boss_3_award =            3403,               //公会boss3每日挂机奖励
        guild_boss_4_award =            3404,               //公会boss4每日挂机奖励
        guild_boss_5_award =            3405,               //公会boss5每日挂机奖励
        guild_boss_6_award =            3406,               //公会boss6每日挂机奖励
        guild_boss_7_award =            3407,               //公会boss7每天挂机奖励
        guild_ward_flag =               3408,               //领取守护公会礼包每日标
        guild_forbid_count =            3411,               //禁地今日参与次数
        /// <summary>
        /// Layer n of ba_gua maps to 3500 + n, for example layer 4 to 3504. ba_gua_lq_flag follows
        /// the seven layers at 3508.
        /// </summary>
        ba_gua_ceng_1_lq_flag =         3501,               //八卦阵第1层领取奖励标识
        ba_gua_ceng_2_lq_flag =         3502,               //八卦阵第2层领取奖励标识
        ba_gua_ceng_3_lq_flag =         3503,               //八卦阵第3层领取奖励标识
        ba_gua_ceng_4_lq_flag =         3504,               //八卦阵第4层领取奖励标识
        ba_gua_ceng_5_lq_flag =         3505,               //八卦阵第5层领取奖励标识
        ba_gua_ceng_6_lq_flag =         3506,               //八卦阵第6层领取奖励标识
        ba_gua_ceng_7_lq_flag =         3507,               //八卦阵第7层领取奖励标识
        ba_gua_lq_flag =                3508,               //八卦阵领取奖励标识
        /// <summary>
        /// This key ends in 00 (3600), while the blocks around it start their first member at x01.
        /// </summary>
        tong_tian_tower_count =         3600,               //通天塔挑战次数
        /// <summary>
        /// zi_yuan_get_count1 to zi_yuan_get_count5 take 3701–3705. The next two keys, 3706 and
        /// 3707, continue the same hundred.
        /// </summary>
        zi_yuan_get_count1 =            3701,               //资源争夺总采集次数
        zi_yuan_get_count2 =            3702,               //资源争夺矿脉争夺次数
        zi_yuan_get_count3 =            3703,               //资源争夺上古遗迹次数
        zi_yuan_get_count4 =            3704,               //资源争夺哥布林次数
        zi_yuan_get_count5 =            3705,               //资源争夺蛛魔次数
        zi_yuan_role_score =            3706,               //资源争夺获得总积分
        item_recyle_exp_max =           3707,               //物品回收今日转为经验上限
        /// <summary>
        /// active_shenweimoyu_n_flag equals 3800 + n for n from 1 to 10. The members after it keep
        /// counting in the same hundred, 3811 to 3828, then 3834–3838 and 3840–3842.
        /// </summary>
        active_shenweimoyu_1_flag =     3801,               //神威魔域每天领取第1类奖励标识
        active_shenweimoyu_2_flag =     3802,               //神威魔域每天领取第2类奖励标识
        active_shenweimoyu_3_flag =     3803,               //神威魔域每天领取第3类奖励标识
        active_shenweimoyu_4_flag =     3804,               //神威魔域每天领取第4类奖励标识
        active_shenweimoyu_5_flag =     3805,               //神威魔域每天领取第5类奖励标识
        active_shenweimoyu_6_flag =     3806,               //神威魔域每天领取第6类奖励标识
        active_shenweimoyu_7_flag =     3807,               //神威魔域每天领取第7类奖励标识
        active_shenweimoyu_8_flag =     3808,               //神威魔域每天领取第8类奖励标识
        active_shenweimoyu_9_flag =     3809,               //神威魔域每天领取第9类奖励标识
        active_shenweimoyu_10_flag =    3810,               //神威魔域每天领取第10类奖励标识
        guild_build_donate_gold =       3811,               //每日工会建设贡献获得
        guild_build_donate_money =      3812,               //每日工会建设贡献获得
        guild_pray_free_num =           3813,               //公会建设姑获女神祈祷次数
        guild_pray_money_num =          3814,               //公会建设姑获女神祈祷次数
        active_shenweimoyu_ceng =       3815,               //神威魔域当前层数(每天重置成第一层)
        guild_mission_count =           3816,               //公会日常任务次数
        active_team_shao_zhu_count =    3817,               //组队烧烛次数
        team_shao_zhu_exp =             3818,               //组队烧烛火把经验次数
        team_four_temple =              3819,               //组队四大寺次数
        card_role_die_count =           3820,               //卡片系统卡牌次数
        card_role_die_value_count =     3821,               //卡片系统卡牌活跃值
        national_red_vip_count =        3822,               //国庆大红包领取次数
        aticve_join_xuan_huan_dong_ku = 3823,               //玩家每日参与寻环洞窟次数
        relation_call =                 3824,               //人物关系社交呼叫次数
        exp_shenlu_count =              3825,               //经验神庐免费领取次数
        xiuwei_shenlu_count =           3826,               //修为神庐免费领取次数
        exp_refine_daily_count =        3827,               //轩辕炼狱每日领取经验总次数
        team_clone_refine_daily_count = 3828,               //组队轩辕炼狱每日领取经验总次数
        /// <summary>
        /// The god_ship keys take 3834–3838. No member has 3829 to 3833 or 3839.
        /// </summary>
        god_ship_rukou =                3834,               //20170530内测 神佑战舰初级
        god_ship_jiaban =               3835,               //神佑战舰最后boss
        god_ship_shangceng =            3836,               //神佑战舰上层
        god_ship_zhongceng =            3837,               //神佑战舰中层
        god_ship_xiaceng =              3838,               //神佑战舰下层

        xinmo_submit_count =            3840,               //心魔-试炼主提交计数
        xinmo_submit_count2 =           3841,               //心魔-试炼次提交计数
        xinmo_submit_count3 =           3842,               //心魔-试炼末提交计数

        /// <summary>
        /// With guild_mall_end this bounds 4000 to 5000, which counts 1001 values when both ends
        /// are included. No named member lies between the two bounds.
        /// </summary>
        guild_mall_start =              4000,               //公会商人 起始条
        guild_mall_end =                5000,               //公会商人 截至条

        /// <summary>
        /// From here the numbers run almost without a break, from 5708 to 5816. All of these are
        /// above guild_mall_end (5000), so they lie outside that range.
        /// </summary>
        hero_cultivation_count =        5708,               //英灵闭关次数
        /// <summary>
        /// mausoleum_historical_site_countN equals 5708 + N. For example, count1 is 5709 and
        /// count11 is 5719.
        /// </summary>
        mausoleum_historical_site_count1    =   5709,       //黄帝陵
        mausoleum_historical_site_count2    =   5710,       //乾陵
        mausoleum_historical_site_count3    =   5711,       //泰陵	
        mausoleum_historical_site_count4    =   5712,       //桥陵	
        mausoleum_historical_site_count5    =   5713,       //昭陵	
        mausoleum_historical_site_count6    =   5714,       //重耳冢	
        mausoleum_historical_site_count7    =   5715,       //完颜陵	
        mausoleum_historical_site_count8    =   5716,       //颉利冢	
        mausoleum_historical_site_count9    =   5717,       //建文陵
        mausoleum_historical_site_count10   =   5718,       //弘农陵	
        mausoleum_historical_site_count11   =   5719,       //吴王冢
        /// <summary>
        /// hero_adytum_countN equals 5719 + N, so count1 is 5720 and count11 is 5730. This run
        /// continues straight on from the mausoleum run.
        /// </summary>
        hero_adytum_count1                  =   5720,       //云中问道
        hero_adytum_count2                  =   5721,       //错金云龙
        hero_adytum_count3                  =   5722,       //太公望
        hero_adytum_count4                  =   5723,       //太湖洞庭
        hero_adytum_count5                  =   5724,       //五晶八卦
        hero_adytum_count6                  =   5725,       //武侯
        hero_adytum_count7                  =   5726,       //共工禹王
        hero_adytum_count8                  =   5727,       //吞海太白
        hero_adytum_count9                  =   5728,       //公输班
        hero_adytum_count10                 =   5729,       //公输鲁班
        hero_adytum_count11                 =   5730,       //千里镜
        god_pavilion_ount                   =   5731,       //神兽阁每日免费领取
        god_pavilion_vip_ount               =   5732,       //神兽阁vip每日免费领取
        book_soul_mission_count             =   5733,       //寻宝书附魂任务
        item_use_yinjiu                     =   5734,       //使用酩酊烈酒的次数
        yabiao_material_commit              =   5735,       //材料押镖提交次数
        cave_treasure_count                 =   5736,       //洞天寻宝次数
        shouweimengzhong_count              =   5737,       //每日防守猛重领取箱子次数
        ji_zi_you_li                        =   5738,       //记载有礼次数，完成过一次后次数不再增加
        meng_zhong_bian_fang_max_count      =   5739,       //每日战场次数(购买后累计)
        meng_zhong_bian_fang_cur_count      =   5740,       //每日战场次数(只增不减)
        meng_zhong_bian_fang_buy_count      =   5741,       //每日战场购买次数
        hero_trial_count                    =   5742,       //每日英灵试炼次数
        hero_trial_max_count                =   5743,       //每日英灵试炼累计获取次数
        fiery_dragon_mission_count          =   5744,       //火龙任务次数
        role_enery_use_count                =   5745,       //保留卡（恢复美人精力使用次数）
        hero_enery_use_count                =   5746,       //保留卡（恢复英灵精力使用次数）
        role_rebirth_use_count              =   5747,       //保留卡（恢复英灵心力使用次数）
        hero_rebirth_use_count              =   5748,       //保留卡（恢复美人心力使用次数）
        quan_min_tu_mo_use_count            =   5749,       //播放全民屠魔每日领取奖励的次数
        quan_min_tu_mo_buy_count            =   5750,       //全民屠魔购买次数
        fiery_dragon_mission_refresh_count  =   5751,       //火龙任务刷新次数
        /// <summary>
        /// After fiery_dragon_mission_refresh_count at 5751 the numbering jumps to 5755, so no
        /// member has 5752 to 5754.
        /// </summary>
        mission_role_enery_use_count        =   5755,       //任务保留卡（恢复美人精力使用次数）
        wlsz_kaohuo_normal                  =   5756,       //烤火每天累计
        wlsz_kaohuo_advanced                =   5757,       //研究每天累计
        wlsz_ag_box                         =   5758,       //宝箱每天累计
        kfzc_wk_mission_count               =   5759,       //挖矿跨服挑战次数
        kfzc_wk_mission_state               =   5760,       //挖矿状态信息
        kfzc_wk_mission_wkcount             =   5761,       //挖矿的数量
        /// <summary>
        /// The role_rebirth suffixes _1 to _3 take 5762–5764, and the matching hero_rebirth
        /// suffixes take 5765–5767, each suffix in the same order.
        /// </summary>
        role_rebirth_use_count_1            =   5762,       //28关物品 美人心力增加1天的使用次数
        role_rebirth_use_count_2            =   5763,       //28关物品 美人心力增加2天的使用次数
        role_rebirth_use_count_3            =   5764,       //28关物品 美人心力增加3天的使用次数
        hero_rebirth_use_count_1            =   5765,       //28关物品 英灵心力增加1天的使用次数
        hero_rebirth_use_count_2            =   5766,       //28关物品 英灵心力增加2天的使用次数
        hero_rebirth_use_count_3            =   5767,       //28关物品 英灵心力增加3天的使用次数
        //28关神脉活动 神力值活动使用
        get_god_pulse_val_use_count         =   5768,       //28关神脉活动 神力值  获得神力值　使用次数
        get_god_pulse_val_buy_count         =   5769,       //28关神脉活动 神力值  获得神力值　购买次数

        get_saint_dragon_currency_count     =   5770,       //28关神脉活动 龙纹积分活动 获得龙纹积分
        mi_wang_mi_shi_enter_count          =   5771,       //魔王密室总进入次数
        qiang_hua_shi_count                 =   5772,       //强化石总进入次数
        lie_bian_zhi_zai_count              =   5773,       //列边之灾总进入次数
        level_fu_ben                        =   5774,       //等级副本总进入次数
        dou_shou_chang_count                =   5775,       //斗兽场总进入次数
        prisoner_road                       =   5776,       //废墟的尽头总进入次数
        //更新日期4.19  新增跨服争霸每天第一次登陆的标记
        cross_match_day_is_frist            =   5777,       //公子押注
        si_xiang_feng_yin_count             =   5779,       //四象封印次数
        shen_wu_shi_lian_count              =   5780,       //神武试炼次数
        wu_hun_reset_count                  =   5781,       //武魂可重置次数
        tian_jiang_hong_fu_count            =   5782,       //天降鸿福
        /// <summary>
        /// This member is declared before cross_meng_zhong_bian_fang_cur_count but has the higher
        /// value, 5784 against 5783. Code that looks members up by value does not depend on the
        /// order of declaration.
        /// </summary>
        cross_meng_zhong_bian_fang_max_count =  5784,       //跨服守卫猛重大厅 
        cross_meng_zhong_bian_fang_cur_count =  5783,       //跨服守卫猛重
        /// <summary>
        /// The three dragon_god keys are consecutive, 5785 to 5787.
        /// </summary>
        dragon_god_feng_chan_count          =   5785,       //截取费用
        dragon_god_ji_bai_count             =   5786,       //龙神膜拜额外收益
        dragon_god_feng_chan_crit_later     =   5787,       //待支付的截取所附加的费用
        card_role_unDrop_count              =   5788,       //卡片系统卡牌未掉落
        kuang_total_time                    =   5789,       //每日挖矿玩家已经挖矿时间
        kuang_used_time                     =   5790,       //每日挖矿玩家消耗的时间
        /// <summary>
        /// The numbering jumps from kuang_used_time (5790) to 5800, so no member has 5791 to 5799.
        /// From 5800 the keys run without a gap to 5816.
        /// </summary>
        xue_zhan_sha_cheng_count             =   5800,      // 每日进入血战沙城的次数
        wages_count                         =   5801,       //每日领取工资次数
        drop_black_equip_box_count          =   5802,       //每周最多掉落10个黑色装备宝箱，防止刷宝箱头衔的现象
        kuang_ts_count                      =   5803,       //矿场探索次数
        fuwen_free                          =   5804,       //符文设置免费次数
        extract_cart_item_use                          =   5805,       //抽奖卡劵使用次数
        mars_treasury_challenge_times                          =   5806,       //火星秘宝挑战次数
        mijing_tansuo_buy_times                          =   5807,       //挖矿探索已购次数
        recharge_day_gift                          =   5808,       //开服活动超值充值每日抽奖次数
        is_day_first_load                          =   5809,       //是否当天第一次登陆
        guild_fack_boss_attack_count              =   5810,       //公会假BOSS每日挑战次数
        guild_fack_boss_buy_count                =   5811,       //公会假BOSS购买次数

        /// <summary>
        /// The two item-donation keys are not adjacent: guild_build_donate_item is 5812 and
        /// guild_build_donate_item_2 is 5815, with the two cross_yinjiu keys in between.
        /// </summary>
        guild_build_donate_item                  =   5812,       //道具捐献 
        cross_yinjiu_quan_buy_times_yb           =   5813,       //跨服酩酊烈酒元宝购买次数
        cross_yinjiu_quan_buy_times_money        =   5814,       //跨服酩酊烈酒金币购买次数
        guild_build_donate_item_2                   =5815,      //工会建设道具捐赠 副捐赠线
        /// <summary>
        /// 5816 is the highest value in the enum, so the next number above every existing key is
        /// 5817.
        /// </summary>
        ll_tower_sweep_count                     =           5816,//玲珑塔扫荡进入次数
    }
}
