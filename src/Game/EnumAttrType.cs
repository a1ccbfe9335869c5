namespace Game
{
    /// <summary>
    /// Attribute IDs with explicit, non-contiguous numbers. Leave the gaps unused, because reusing
    /// a number changes what stored or compared IDs mean.
    /// </summary>
    public enum EnumAttrType
    {
        ling_qi_integral            = 97,       //灵气积分
        saint_dragon_currency       = 98,       //圣龙币
        money_bind_new              = 99,       //充值币

        gold                        = 100,      //非绑定金币
        gold_bind                   = 101,      //绑定金币
        money                       = 102,      //绑定元宝
        money_coupon                = 103,      //充值红利

        lv                          = 104,      //等级
        lv_r                        = 105,      //角色转生
        exp                         = 106,      //经验值
        exp2                        = 107,      //真气  --暂时用不到
        nei_lv                      = 108,      //内功等级
        nei_exp                     = 109,      //内功经验
        nei_exp2                    = 110,      //内功真气
        nei_val_cur                 = 111,      //当前内力
        nei_val_max                 = 112,      //最大内力
        vip_lv                      = 113,      //VIP等级
        rebirth_val                 = 114,      //轮回
        tenacity_val                = 115,      //韧性
        dmg_to_fa_rate              = 116,      //法术增伤
        dmg_to_dao_rate             = 117,      //道术增伤
        dmg_to_zhan_rate            = 118,      //战士增伤
        dmg_dec_low_rate            = 119,      //低等级减伤
        dmg_dec_high_rate           = 120,      //高等级减伤
        vip_pay                     = 121,      //vip充值金额--暂时用不到
        vip_relive_use              = 122,      //vip自动复活
        mine_score                  = 123,      //矿场积分
        item_recycle_score          = 124,      //物品回收积分
        gong_xun_val                = 125,      //战功
        gong_xun_lv                 = 126,      //战功等级
        lian_hun_val                = 127,      //炼魂
        lian_hun_lv                 = 128,      //炼魂等级
        money_relive_use            = 129,      //金币自动复活
        shen_wu_val                 = 130,      //神武
        shen_wu_lv                  = 131,      //神武等级
        rong_yu_val                 = 132,      //荣誉
        rong_yu_lv                  = 133,      //荣誉等级
        tian_fu_val                 = 134,      // 天赋
        unit_dmg_rate               = 135,      // 单位伤害
        unit_exp_times              = 136,      // 怪物经验加成
        dtr_from_palace_skill_rate  = 137,      // 受到宫技的削伤
        nu_qi_val                   = 138,      // 怒气
        weal                        = 139,      // 吉祥
        achievement_val             = 140,      // 成就值
        achievement_lv              = 141,      // 成就等级
        ling_you_val                = 142,      // 灵佑
        holy_beast_level            = 143,      // 圣骑兽神位等级
        new_level_r                 = 144,      //新的 角色等级

        /// <summary>
        /// Marked ignore but still numbered. Keep 145 and 146 reserved.
        /// </summary>
        new_r_exp1                  = 145,      // 角色新真气1  ignore 
        new_r_exp2                  = 146,      // 角色新真气2  ignore 

        /// <summary>
        /// 147 to 149 are unused here, and 150 continues the sequence.
        /// </summary>
        pay                         = 150,      // 充值累计
        dod_force                   = 151,      // 闪避强击

        tian_fu_dmg_add             = 152,      // 天赋（增伤）
        tian_fu_dmg_sub             = 153,      // 天赋（减伤）

        skill_dmg_add               = 154,      // 技能伤害增伤
        skill_dmg_sub               = 155,      // 技能伤害减伤

        skill_atk_rate_for_role     = 156,      //技能攻击附加触发概率          （对玩家PK有效）
        skill_atk_val_for_role      = 157,      //技能攻击附加附加伤害值        （对玩家PK有效）

        skill_atk_rate_for_unit     = 158,      //技能攻击附加触发概率          （对玩家打怪有效）
        skill_atk_val_for_unit      = 159,      //技能攻击附加附加伤害值        （对玩家打怪有效）

        dtr_from_zhan_rate          = 160,      //战士技能减伤
        dtr_from_fa_rate            = 161,      //法师技能减伤
        dtr_from_dao_rate           = 162,      //道士技能减伤

        dtr_from_unit_rate          = 163,      //怪物技能减伤

        atk_suck_blood_rate         = 164,      //攻击吸血概率
        dtr_rebound_rate            = 165,      //受击反弹概率
        hit_suck_blood_rate         = 166,      //攻击（战法道）吸血概率
        dmg_guard_rate              = 167,      // 伤害格挡概率
        ka_pai_val                  = 168,      // 卡牌
        ka_pai_lv                   = 169,      // 卡片等级
        pk_val                      = 170,      //pk点
        pk_state                    = 171,      // pk状态
        /// <summary>
        /// 172 is skipped. bing_hun_val is 173, not 172.
        /// </summary>
        bing_hun_val                = 173,      // 兵魂
        bing_hun_lv                 = 174,      // 兵魂等级
        zhu_ji_val                  = 175,      // 铸炉
        zhu_ji_lv                   = 176,      // 铸炉等级

        Tian_Guan_Lv                = 177,      //天官

        /// <summary>
        /// 178 to 189 are unused, and the next block starts at 190.
        /// </summary>
        skill_def_rate_for_role     = 190,      //技能防御附加触发概率 （对玩家PK有效）
        skill_def_val_for_role      = 191,      // 技能防御附加附加伤害值（对玩家PK有效）
        load_value                  = 192,      // 负重

        relic_recycle               = 193,      //文物回收积分兑换
        nv_qi_add_rate              = 194,      //怒气增加值

        /// <summary>
        /// 195 to 209 are unused here.
        /// </summary>
        crit_dec_rate               = 210,      //降低PK对方暴率触发概率
        dmg_to_hero_rate            = 211,      // 对战神的伤害
        dec_from_hero_rate          = 212,      // 受到的战神伤害减免
        dmg_to_role_rate            = 213,      // 对玩家的伤害
        dec_from_role_rate          = 214,      // 受到的玩家伤害减免

        jiu_long_lv                 = 215,      // 九龙神器等级

        physical_power              = 216,      // 体力值
        physical_power_time         = 217,      // 体力值累计恢复加速的时间(已无用)

        gong_xun_val2               = 218,      // 战功积分-臻武
        dragon_blood                = 219,      // 圣龙之血

        hero_shield_cur_val         = 220,      // 战神的当前护盾值
        hero_shield_max_val         = 221,      // 战神的护盾值上限
        hero_shield_recover_val     = 222,      // 护盾值恢复速度

        mo_li_val                   = 230,      // 魔力值

        turntable_point             = 231,      // 大圣转盘的本金；增益计划的返利        
        vip_achi_lv                 = 232,      // vip成就的等级

        ling_long_val               = 233,      // 玲珑值

        mijing_gold                 = 240,      // 秘境金币

        //客户端增加属性枚举
        not_visible                       = 500,      // 隐身
        /// <summary>
        /// 500 to 505 are client-side state attributes, per the comment above.
        /// </summary>
        magic_shield                      = 501,      // 冰甲女神:魔法盾
        not_atk                           = 502,      // 不可攻击状态
        not_move                          = 503,      // 不可移动状态
        sprite_state                      = 504,      // 幽灵状态(圣龙BOSS技能)
        chaos_move                        = 505,      // 混乱状态

        /// <summary>
        /// fight_power (540) and fighting_caplaity (1510) are distinct IDs despite similar labels.
        /// </summary>
        fight_power                       = 540,      //战力
        jade                        = 550,      //玉
        stone                       = 551,      //石
        soul                        = 552,      //魂
        ruyi                        = 553,      //如意
        equip_refine_value          = 554,      //装备精炼
        Flawer_MeiLi                = 555,      //美丽值
        ling_qi_value               = 556,      //灵气值
        gem_chip                    = 557,      //宝石碎片
        fame                        = 558,      //1006声望

        guild_skill_prob1           = 559,      //帮会技能1:概率
        guild_skill_prob2           = 560,      //帮会技能2:概率
        guild_skill2_effect         = 561,      //帮会技能2效果

        medicine_add_val            = 562,      // 药剂次数 吃药增加的hp值
        medicine_add_pct            = 563,      // 药剂次数 吃药增加的hp百分比                

        unit_hurt_dec_val           = 564,      // 降低被伤害的值 
        unit_hurt_dec_pct           = 565,      // 降低被伤害的百分比 

        hurt_unit_add_val           = 566,      // 增加对怪的伤害   
        crir_unit_add               = 567,      // 增加对怪的暴率   
        criv_unit_add               = 568,      // 增加对怪的暴伤   

        jade_hp_add_pct             = 569,      // "点化次数"提升血量上限的百分比   
        stone_def_add_pct           = 570,      // "打磨次数"提升物理/魔法防御的百分比   
        soul_atk_add_pct            = 571,      // "炼魂次数"提升物理/魔法攻击的百分比   
        ruyi_criv_add_pct           = 572,      // "注意力次数"提升暴击伤害的百分比   
        skill_atk_add_val           = 573,      // "幸运次数"增加技能攻击力额外数值   

        dragon_soul_essence_gold     = 574,     // "洗练" 金之灵气   更多其字段见String.txt
        dragon_soul_essence_timber   = 575,     // "洗练" 木之灵气
        dragon_soul_essence_water    = 576,     // "洗练" 水之灵气
        dragon_soul_essence_fire     = 577,     // "洗练" 火之灵气
        dragon_soul_essence_soil     = 578,     // "洗练" 土之灵气
        dragon_soul_lv_gold          = 579,     // "刷新" 金之等级
        dragon_soul_lv_timber        = 580,     // "刷新" 木之等级
        dragon_soul_lv_water         = 581,     // "刷新" 水之等级
        dragon_soul_lv_fire          = 582,     // "刷新" 火之等级
        dragon_soul_lv_soil          = 583,     // "刷新" 土之等级
        dragon_soul_value_gold       = 584,     // "刷新" 金之品阶
        dragon_soul_value_timber     = 585,     // "刷新" 木之品阶
        dragon_soul_value_water      = 586,     // "刷新" 水之品阶
        dragon_soul_value_fire       = 587,     // "刷新" 火之品阶
        dragon_soul_value_soil       = 588,     // "刷新" 土之品阶

        cross_battlefield_rank       = 590,     // 跨服战地排名(服务器不同步该值)
        cross_score                  = 591,     // 跨服积分
        cross_honor                  = 592,     // 跨服荣誉
        resist_hurt_unit_ratio       = 593,     // 抵抗对怪伤害技能的减伤比例
        resist_hurt_cri_rate         = 594,     // 抵抗暴击监测的概率值
        resist_hurt_cri_dmg          = 595,     // 抵抗暴击后减跟加的伤害值
        resist_hurt_cri_record       = 596,     // 抵抗暴击所记录的数值
        dragon_ferocity_additional_lv = 597,     // 屠龙狂暴额外增加等级
        resist_hurt_cri_extra        = 598,      // 抵抗暴击的额外值     
        fu_wen_val                   = 599,     // 符文
        //血量属性
        hp_cur1                     = 998,      //备用血量
        hp_max1                     = 999,      //备用最大血量
        /// <summary>
        /// Base combat block runs 1000 to 1013. The offset blocks below reuse the last three digits
        /// of these IDs.
        /// </summary>
        hp_max                      = 1000,     //最大血量
        hp_cur                      = 1001,     //当前血量
        mp_max                      = 1002,     //最大法量
        mp_cur                      = 1003,     //当前法量

        atk_zhan_min                = 1004,     //战攻小
        atk_zhan_max                = 1005,     //战攻大
        atk_fa_min                  = 1006,     //法攻小
        atk_fa_max                  = 1007,     //法攻大
        atk_dao_min                 = 1008,     //道攻小
        atk_dao_max                 = 1009,     //道攻大

        def_zhan_min                = 1010,     //战防小
        def_zhan_max                = 1011,     //战防大
        def_fa_min                  = 1012,     //法防小
        def_fa_max                  = 1013,     //法防大

        crir                        = 1014,     //暴击率点数
        criv                        = 1015,     //暴击值点数
        hit                         = 1016,     //命中
        dod                         = 1017,     //闪避
        luck                        = 1018,     //幸运

        holy_attack                 = 1019,     //神圣伤害
        holy_defense                = 1020,     //神圣防御

        dtr_zhan_r                  = 1021,     //无视部分战士防御
        dtr_fa_r                    = 1022,     //无视部分法师防御
        suck_blood_for_cisha        = 1023,     //刺杀攻击时吸血
        /// <summary>
        /// 1024 is unused between these entries.
        /// </summary>
        fire_range_add              = 1025,     //火焰风暴范围法力消耗减少
        fire_time_add               = 1026,     //火焰风暴时间法力消耗给少
        ring_range_add              = 1027,     //冰环范围法力消耗增加
        ring_dist_add               = 1028,     //冰环施法距离增加
        dmg_rebound_mofadun         = 1029,     //被打时伤害反弹
        naive_for_cisha             = 1030,     //刺杀技能增加少量冷却（SW无用，不同步数据）
        grid_add_for_yeman          = 1031,     //野蛮冲撞移动格子增加
        /// <summary>
        /// 1032 and 1033 are unused here.
        /// </summary>
        add_hp_for_group_cure       = 1034,     //群体治疗增加回血量
        dmg_rate_for_huohuan        = 1035,     //火环技能伤害加成
        break_force                 = 1036,     //忽视上限伤害
        break_val                   = 1037,     //忽视防御的伤害
        break_defense               = 1038,     //破防概率
        //300v300新功能
        dmg_to_all_role             = 1039,     //增伤比例
        dtr_from_all_rate           = 1040,     //减伤比例

        dmg_rate_for_qinlongshou    = 1041,     //青龙手增伤技能比例
        atk_reduce_dtr              = 1042,     //破防技能降低目标参数
        atk_reduce_dtr_resistance   = 1043,     //破防技能降低目标技能减免
        def_reduce_dtr              = 1044,     //束缚防御技能降低目标参数
        def_reduce_dtr_resistance   = 1045,     //束缚防御技能降低目标技能减免
        holy_attack_make_times      = 1046,     //神圣伤害触发次数
        holy_attack_make_time       = 1047,     //神圣伤害触发时间
        shen_shou_add_dmg_rate      = 1048,     //英灵之兆增伤比
        shen_shou_atk_make_holy_rate = 1049,    //英灵之兆触发概率
        weapon_add                  = 1050,     //武器伤害固定转换神圣伤害的百分比
        clothing_add                = 1051,     //衣服伤害固定转换神圣伤害的百分比
        trinket_1_add               = 1052,     //饰品1伤害固定转换神圣伤害的百分比
        trinket_2_add               = 1053,     //饰品2伤害固定转换神圣伤害的百分比
        trinket_3_add               = 1054,     //饰品3伤害固定转换神圣伤害的百分比
        trinket_4_add               = 1055,     //饰品4伤害固定转换神圣伤害的百分比
        trinket_5_add               = 1056,     //饰品5伤害固定转换神圣伤害的百分比
        trinket_6_add               = 1057,     //饰品6伤害固定转换神圣伤害的百分比
        trinket_7_add               = 1058,     //饰品7伤害固定转换神圣伤害的百分比
        trinket_8_add               = 1059,     //饰品8伤害固定转换神圣伤害的百分比

        /// <summary>
        /// 1060 to 1067 are unused before this.
        /// </summary>
        resist_ratiohurt_ratio      = 1068,     //抵抗比例值扣血
        resist_ratiohurt_ratio1     = 1069,     //减少抵抗比例值扣血效果
 
        atk_ratiohurt_ratio         = 1070,     //比例值扣血
        atk_ratiohurt_val           = 1071,     //自身属性提高比例值扣血伤害
        atk_speed_rate              = 1072,     //技能攻击速度增加
        baolv_ratio                 = 1073,     //暴击概率
        ma_bi_rate                  = 1074,     //麻痹概率
        mars_recover_hp             = 1075,     //月影斩撤离恢复血量
        atk_ratiohurt_addation_ratio = 1076,    //比例值扣血效果加成

        hp_recover                  = 1100,     //回血
        book_soul                   = 1101,     //刷新书魂
        fashion_val                 = 1102,     //增加战力新加属性
        zhuling                     = 1103,     //主灵
        zhuling_level               = 1104,     // 始灵等级
        role_to_monster_ma_bi_rate  = 1105,     //玩家对怪物麻痹的概率

        hp_restore                  = 1110,     //气功波恢复属性
        dmg_add_rate                = 1111,     //伤害加成百分比
        dmg_del_rate                = 1112,     //伤害减免百分比

        gem_atk_chip                = 1501,     //攻击碎片
        gem_def_chip                = 1502,     //防御碎片
        gem_hp_chip                 = 1503,     //生命碎片
        gem_god_chip                = 1504,     //神攻碎片
        gem_crit_chip               = 1505,     //暴击碎片
        gem_crit_hurt_chip          = 1506,     //暴击伤害碎片

        script_hold_zhanqi = 1507,     // 脚本中增加战旗
        script_tian_jiang_hong_fu_box = 1508,     // 脚本中增加天降洪福宝箱

        dragon_soul_debris         = 1509,     // 玩家拥有的龙魂碎片 ()
        fighting_caplaity          = 1510,     // 战力
        god_pulse_lv               = 1511,     // 神脉等级
        god_pulse_val              = 1512,     // 神脉值

        kuang_bao_dmg              = 1513,     // 狂暴 (战神) 模式下， 伤害加成
        excellent_attack_val       = 1514,     // 额外追加伤害值
        excellent_max_hp_val       = 1515,     // 额外追加血量值
        //刷新转生
        chu_ji_zhuan_sheng_xiu_wei    = 2101,  // 入门修为
        zhong_ji_zhuan_sheng_xiu_wei  = 2102,  // 初阶修为
        gao_ji_zhuan_sheng_xiu_wei    = 2103,  // 中阶修为
        chao_ji_zhuan_sheng_xiu_wei   = 2104,  // 高阶修为
        te_ji_zhuan_sheng_xiu_wei     = 2105,  // 特阶修为
        ultimate_zhuan_sheng_xiu_wei  = 2106,  // 终阶修为
        jiu_ji_zhuan_sheng_xiu_wei    = 2107,  // 人帝修为
        ding_ji_zhuan_sheng_xiu_wei   = 2108,  // 魔帝修为
        shen_ji_zhuan_sheng_xiu_wei   = 2109,  // 天帝修为
        sheng_ji_zhuan_sheng_xiu_wei  = 2110,  // 佛帝修为
        huang_ji_zhuan_sheng_xiu_wei  = 2111,  // 妖帝修为
        di_ji_zhuan_sheng_xiu_wei     = 2112,  // 战帝修为
        yu_ji_zhuan_sheng_xiu_wei     = 2113,  // 屠帝修为
        zhou_ji_zhuan_sheng_xiu_wei   = 2114,  // 领域修为
        min_ji_zhuan_sheng_xiu_wei    = 2115,  // 龙帝修为
        mie_ji_zhuan_sheng_xiu_wei    = 2116,  // 虚帝修为

        //攻击额外伤害
        atk_ratiohurt_dmg_rate      = 2117,     // 攻击额外伤害
        subtract_move_speed         = 2118,     // 减速
        //刷新战魂
        kai_tian_jian                = 2201,     // 开天剑 
        zi_jin_qiu                   = 2202,     // 紫金球
        xuan_yuan_po                 = 2203,     // 轩辕珀
        kun_lun_jing                 = 2204,     // 昆仑镜
        lv_ru_yi                     = 2205,     // 绿如意
        long_zhi_li                  = 2206,     // 龙之力
        war_soul_exp                 = 2207,     // 所有战魂经验
        kai_tian_jian_exp            = 2208,     // 开天剑 经验
        zi_jin_qiu_exp               = 2209,     // 紫金球 经验
        xuan_yuan_po_exp             = 2210,     // 轩辕珀 经验
        kun_lun_jing_exp             = 2211,     // 昆仑镜 经验
        lv_ru_yi_exp                 = 2212,     // 绿如意 经验
        long_zhi_li_exp              = 2213,     // 龙之力 经验

        /// <summary>
        /// 10023 and up form a separate high range. gem_fragment is a different ID from gem_chip
        /// (557).
        /// </summary>
        gem_fragment                 = 10023,    // 宝石碎片
        strong_attack_dmg            = 10024,    // 英灵之力值(强攻)
        strong_attack_rate           = 10025,    // 强攻增加伤害的概率
        resist_strong_attack_rate    = 10026,    // 忽视玩家强攻的概率
        resist_strong_attack_rate1   = 10027,    // 减少英灵之力
        strong_attack_addation_rate  = 10028,    // 强攻增伤效果
        godhood_lv                   = 10029,    // 战魂英灵等级
        smlet_god_lv                 = 10030,    // 英灵的神格等级
        pet_add_rage_time            = 10031,    // 宠物技能怒气累积(300v300使用)
        mars_attack_rate             = 10032,    // 克制圣山
        ci_sha_atk_rate_for_role     = 10033,    //刺杀技能攻击附加触发概率        （对玩家PK有效）
        ci_sha_atk_val_for_role      = 10034,    //刺杀技能攻击附加附加伤害值      （对玩家PK有效）

        ci_sha_atk_rate_for_unit     = 10035,    //刺杀攻击附加触发概率        （对怪物汉机器人有效）
        ci_sha_atk_val_for_unit      = 10036,    //刺杀攻击附加附加伤害值      （对怪物汉机器人有效）
        
        ban_yue_atk_rate_for_role     = 10037,   //半月攻击附加触发概率        （对玩家PK有效）
        ban_yue_atk_val_for_role      = 10038,   //半月攻击附加附加伤害值      （对玩家PK有效）

        ban_yue_atk_rate_for_unit     = 10039,   //半月攻击附加触发概率        （对怪物汉机器人有效）
        ban_yue_atk_val_for_unit      = 10040,   //半月攻击附加附加伤害值      （对怪物汉机器人有效）
 
        lie_huo_atk_rate_for_role     = 10041,   //烈火攻击附加触发概率        （对玩家PK有效）
        lie_huo_atk_val_for_role      = 10042,   //烈火攻击附加附加伤害值      （对玩家PK有效）

        lie_huo_atk_rate_for_unit     = 10043,   //烈火攻击附加触发概率        （对怪物汉机器人有效）
        lie_huo_atk_val_for_unit      = 10044,   //烈火攻击附加附加伤害值      （对怪物汉机器人有效）

        qin_long_shou_atk_rate_for_role     = 10045,   //青龙手攻击附加触发概率        （对玩家PK有效）
        qin_long_shou_atk_val_for_role      = 10046,   //青龙手攻击附加附加伤害值      （对玩家PK有效）

        qin_long_shou_atk_rate_for_unit     = 10047,   //青龙手攻击附加触发概率        （对怪物汉机器人有效）
        qin_long_shou_atk_val_for_unit      = 10048,   //青龙手攻击附加附加伤害值      （对怪物汉机器人有效）

        zhu_ri_atk_rate_for_role     = 10049,   //追日攻击附加触发概率        （对玩家PK有效）
        zhu_ri_atk_val_for_role      = 10050,   //追日攻击附加附加伤害值      （对玩家PK有效）

        zhu_ri_atk_rate_for_unit     = 10051,   //追日攻击附加触发概率        （对怪物汉机器人有效）
        zhu_ri_atk_val_for_unit      = 10052,   //追日攻击附加附加伤害值      （对怪物汉机器人有效）

        shi_du_atk_rate_for_role     = 10053,   //噬毒攻击附加触发概率        （对玩家PK有效）
        shi_du_atk_val_for_role      = 10054,   //噬毒攻击附加附加伤害值      （对玩家PK有效）

        shi_du_atk_rate_for_unit     = 10055,   //噬毒攻击附加触发概率        （对怪物汉机器人有效）
        shi_du_atk_val_for_unit      = 10056,   //噬毒攻击附加附加伤害值      （对怪物汉机器人有效）
        //6个属性区间段
        unit_hp_max             = 101000,        //最大血量
        unit_hp_cur             = 101001,        //当前血量
        unit_mp_max             = 101002,        //最大法力
        unit_mp_cur             = 101003,        //当前法力
        unit_atk_zhan_min       = 101004,        //战攻小
        unit_atk_zhan_max       = 101005,        //战攻大
        unit_atk_fa_min         = 101006,        //法攻小
        unit_atk_fa_max         = 101007,        //法攻大
        unit_atk_dao_min        = 101008,        //道攻小
        unit_atk_dao_max        = 101009,        //道攻大
        unit_def_zhan_min       = 101010,        //战防小
        unit_def_zhan_max       = 101011,        //战防大
        unit_def_fa_min         = 101012,        //法防小
        unit_def_fa_max         = 101013,        //法防大

        /// <summary>
        /// Equip block = 110000 + base ID. For example, equip_hp_max 111000 = 110000 + 1000.
        /// </summary>
        equip_hp_max            = 111000,        //最大血量
        equip_hp_cur            = 111001,        //当前血量
        equip_mp_max            = 111002,        //最大法力
        equip_mp_cur            = 111003,        //当前法力
        equip_atk_zhan_min      = 111004,        //战攻小
        equip_atk_zhan_max      = 111005,        //战攻大
        equip_atk_fa_min        = 111006,        //法攻小
        equip_atk_fa_max        = 111007,        //法攻大
        equip_atk_dao_min       = 111008,        //道攻小
        equip_atk_dao_max       = 111009,        //道攻大
        equip_def_zhan_min      = 111010,        //战防小
        equip_def_zhan_max      = 111011,        //战防大
        equip_def_fa_min        = 111012,        //法防小
        equip_def_fa_max        = 111013,        //法防大

        /// <summary>
        /// Gem block = 120000 + base ID for 1000 to 1013. For example, gem_def_fa_max 121013 =
        /// 120000 + 1013.
        /// </summary>
        gem_hp_max              = 121000,        //最大血量
        gem_hp_cur              = 121001,        //当前血量
        gem_mp_max              = 121002,        //最大法力
        gem_mp_cur              = 121003,        //当前法力
        gem_atk_zhan_min        = 121004,        //战攻小
        gem_atk_zhan_max        = 121005,        //战攻大
        gem_atk_fa_min          = 121006,        //法攻小
        gem_atk_fa_max          = 121007,        //法攻大
        gem_atk_dao_min         = 121008,        //道攻小
        gem_atk_dao_max         = 121009,        //道攻大
        gem_def_zhan_min        = 121010,        //战防小
        gem_def_zhan_max        = 121011,        //战防大
        gem_def_fa_min          = 121012,        //法防小
        gem_def_fa_max          = 121013,        //法防大
        /// <summary>
        /// 121014 to 121017 extend past the base set. gem_crir (121016) is not 120000 + crir
        /// (1014).
        /// </summary>
        gem_atk_god_min         = 121014,        //神攻小
        gem_atk_god_max         = 121015,        //神攻大
        gem_crir                = 121016,        //宝石暴击率
        gem_criv                = 121017,        //宝石暴击伤害

        /// <summary>
        /// All block = 200000 + base ID. For example, all_mp_cur 201003 = 200000 + 1003.
        /// </summary>
        all_hp_max              = 201000,        //最大血量
        all_hp_cur              = 201001,        //当前血量
        all_mp_max              = 201002,        //最大法力
        all_mp_cur              = 201003,        //当前法力
        all_atk_zhan_min        = 201004,        //战攻小
        all_atk_zhan_max        = 201005,        //战攻大
        all_atk_fa_min          = 201006,        //法攻小
        all_atk_fa_max          = 201007,        //法攻大
        all_atk_dao_min         = 201008,        //道攻小
        all_atk_dao_max         = 201009,        //道攻大
        all_def_zhan_min        = 201010,        //战防小
        all_def_zhan_max        = 201011,        //战防大
        all_def_fa_min          = 201012,        //法防小
        all_def_fa_max          = 201013,        //法防大
        /// <summary>
        /// Assist-equip block = 270000 + base ID. For example, 271010 = 270000 + def_zhan_min 1010.
        /// </summary>
        assist_equip_hp_max     = 271000,        //辅魂装备最大血量
        assist_equip_hp_cur     = 271001,        //辅魂装备当前血量
        assist_equip_mp_max     = 271002,        //辅魂装备最大法力
        assist_equip_mp_cur     = 271003,        //辅魂装备当前法力
        assist_equip_atk_zhan_min = 271004,      //辅魂装备战攻小
        assist_equip_atk_zhan_max = 271005,      //辅魂装备战攻大
        assist_equip_atk_fa_min   = 271006,      //辅魂装备法攻小
        assist_equip_atk_fa_max   = 271007,      //辅魂装备法攻大
        assist_equip_atk_dao_min  = 271008,      //辅魂装备道攻小
        assist_equip_atk_dao_max  = 271009,      //辅魂装备道攻大
        assist_equip_def_zhan_min = 271010,      //辅魂装备战防小
        assist_equip_def_zhan_max = 271011,      //辅魂装备战防大
        assist_equip_def_fa_min   = 271012,      //辅魂装备法防小
        assist_equip_def_fa_max   = 271013,      //辅魂装备法防大

        //属性编号: 280 --消耗次数
        double_hurt_rate = 280001,              //双倍伤害概率
        third_hurt_rate = 280002,               //三倍伤害概率
        mid_hurt_rate = 280003,                 //中计概率
        ignore_hurt_rate = 280004,              //免伤概率

        //战神神甲属性
        hero_shen_jia_curr = 300001,           //战神神甲(引导)（紫）当前
        hero_shen_jia_max = 300002,            //战神神甲(引导)（紫）最大
        hero_shen_jia_add_val = 300003,        //战神神甲(天劫)（金）当前
        hero_shen_jia_add2_val = 300004,       //战神神甲(天劫)（金）最大
        hero_hp_add_val = 300005,              //战神(天劫)血量
        hero_mp_add_val = 300006,              //战神(天劫)法力
        ye_man_chong_feng = 300007,            //野蛮冲撞
        feng_mo_val = 300008,                  //符魔（裁决职业专属字段）
        bi_xie_dun_cur_val = 300009,			//辟邪盾(固伦符阵)（当前值）
        bi_xie_dun_max_val = 300010,			//辟邪盾(固伦符阵)（最大值）

    }
}
