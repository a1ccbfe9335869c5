/*
 * Defines one int-backed enum of notice codes. Members count upward by one from none at 0, except
 * where an explicit initializer sets a new starting number. Those restarts leave unnamed gaps,
 * such as 43, 69 and 115 to 129. From bao_lv_drop at 5001 onward, every member carries its own
 * explicit value. Wherever no initializer is given, a member's position in the list decides its
 * number, so moving or inserting a line changes the values of the members after it.
 */
namespace Game
{
    /// <summary>
    /// No base type is given, so the underlying type is int and default(EnumNoticeType) is none.
    /// Casting an unnamed number such as 43 still yields a value, but Enum.IsDefined returns false
    /// for it and ToString prints "43".
    /// </summary>
    public enum EnumNoticeType
    {
      /// <summary>
      /// none is 0. Each unmarked member after it takes the previous value plus one, so counting
      /// reaches 42 at wing_level.
      /// </summary>
      none,
      one_level_notice,
      two_level_notice,
      three_level_notice,
      alert_notice,
      mouse_notice,
      fixedPos_notice,
      important_notice,
      forge_notice,
      create_guild_1,
      kill_boss,
      join_guild_my_notice,
      join_guild_you_notice,
      appoint_guild_notice,
      recall_guild_notice,
      wang_guild_notice,
      leave_guild_notice,
      disband_guild_notice,
      modify_guild_notice,
      war_guild_notice,
      warend_guild_notice,
      upgrade_guild_notice,
      kill_player_notice,
      guild_donation_item,
      guild_exchange_item,
      guild_donation_money,
      guild_redPackage_send,
      redPackage_send,
      guild_reduce_value,
      guild_add_value,
      lucky_add,
      lucky_reduce,
      lucky_unchange,
      no_equip,
      itemUse_notice_1,
      itemUse_notice_2,
      attr_full,
      vip_notice_1,
      vip_notice_2,
      mine_notice,
      open_server_athletics_level,
      open_server_special,
      /// <summary>
      /// Counting makes wing_level 42, and the next line jumps to 44, so 43 has no name. Inserting
      /// two members above this line would make wing_level 44 as well, and C# accepts duplicate
      /// enum values without any error.
      /// </summary>
      wing_level,
      /// <summary>
      /// The explicit 44 restarts counting, so boss_relive is 45 and role_oneself_limit_pk, further
      /// down, is 68.
      /// </summary>
      special_player_online_2 = 44, // 0x0000002C
      boss_relive,
      guild_money_value,
      recharge_first_value,
      get_daily_recharge_award_2,
      recharge_first_get_value,
      get_daily_recharge_award_3,
      popular_boss_value,
      popular_boss_get_value,
      refine_exp_value,
      open_server_get_special,
      open_server_athletics_wing,
      open_server_athletics_dragon,
      open_server_athletics_wolf,
      open_server_athletics_level_get,
      open_server_athletics_wing_get,
      open_server_athletics_dragon_get,
      open_server_athletics_wolf_get,
      mars_activate_101,
      mars_activate_103,
      summon_boss,
      sha_cheng_zheng_ba_award,
      role_other_limit_pk,
      map_call_mars,
      role_oneself_limit_pk,
      /// <summary>
      /// 70 skips 69. Counting then gives htsd_vanish 71 through expense_gift_ranking 83.
      /// </summary>
      star_elite_relive = 70, // 0x00000046
      htsd_vanish,
      guild_kikc_member,
      chongzhuang_wuli,
      privilege_get,
      legendary_gift_ranking,
      compound_inlay,
      mars_activate_102,
      pk_protect_level,
      pk_limit_level,
      tejie_fuhuo,
      blood_gift_ranking,
      lotto_notice,
      expense_gift_ranking,
      /// <summary>
      /// 87 leaves 84 to 86 unnamed. guild_rival_role_3 is 88, and this run ends at boss_home with
      /// 114.
      /// </summary>
      shenwu_notice = 87, // 0x00000057
      guild_rival_role_3,
      guild_rival_other_3,
      guild_rival_over,
      yabiao_guild_help,
      wing_upgrade,
      yabiao_gold,
      itemUse_energy,
      master_open_dstx_two,
      master_open_dstx_three,
      yabiao_notice2,
      guild_yabiao_notice1,
      guild_yabiao_notice2,
      guild_yabiao_notice3,
      guild_yabiao_notice4,
      skill_proficiency,
      te_hui_gift_notice1_1,
      te_hui_gift_notice1_3,
      te_hui_gift_notice2_1,
      te_hui_gift_notice2_3,
      te_hui_gift_notice3_1,
      te_hui_gift_notice3_3,
      te_hui_gift_notice4_1,
      te_hui_gift_notice4_3,
      guild_boss_open,
      guild_boss_dead,
      guild_boss_over,
      boss_home,
      /// <summary>
      /// 130 opens a gap from 115 to 129. role_kill_red is 131 and equip_strengthen_get_wish is
      /// 134.
      /// </summary>
      role_kill_normal = 130, // 0x00000082
      role_kill_red,
      jin_jun_kill_normal,
      jin_jun_kill_red,
      equip_strengthen_get_wish,
      /// <summary>
      /// 138 leaves 135 to 137 unnamed, and tian_guan_max_notice2 after it is 139.
      /// </summary>
      equip_strengthen_2 = 138, // 0x0000008A
      tian_guan_max_notice2,
      /// <summary>
      /// 141 skips 140. Counting runs to tian_guan_max_notice at 155, and the next initializer then
      /// skips 156.
      /// </summary>
      athletics_level_2 = 141, // 0x0000008D
      athletics_wing_2,
      athletics_dragon_ball_2,
      athletics_ruyi_2,
      energy_da_2,
      energy_chao_2,
      energy_ji_2,
      role_kill_normal2,
      mars_2,
      time_limit_task_1_2,
      time_limit_task_2_2,
      time_limit_task_3_2,
      val_award_2,
      equip_strengthen_3,
      tian_guan_max_notice,
      /// <summary>
      /// 157 starts a run that ends with role_kill_red2 at 169, and 170 is skipped after it.
      /// </summary>
      athletics_level_3 = 157, // 0x0000009D
      athletics_wing_3,
      athletics_dragon_ball_3,
      athletics_ruyi_3,
      energy_da_3,
      energy_chao_3,
      energy_ji_3,
      mars_3,
      time_limit_task_1_3,
      time_limit_task_2_3,
      time_limit_task_3_3,
      val_award_3,
      role_kill_red2,
      /// <summary>
      /// 171 is followed by Brand_2 at 172 and Brand_3 at 173, while 174 and 175 stay unnamed.
      /// </summary>
      popular_boss_2 = 171, // 0x000000AB
      Brand_2,
      Brand_3,
      /// <summary>
      /// 176 restarts the count, which reaches guild_boss_shau_xin at 208. The next initializer
      /// then leaves 209 unnamed.
      /// </summary>
      merge_secret_store_3 = 176, // 0x000000B0
      merge_secret_store_1,
      st_build_relation_2,
      st_build_relation_3,
      smelter_brand,
      recharge_rank_one_1,
      recharge_rank_one_3,
      yoyo_6_3,
      yoyo_5_3,
      yoyo_6_2,
      yoyo_5_2,
      guild_impeach_down,
      guild_impeach_succeed,
      guild_impeach_failure,
      lv_r_upgrade_2,
      lv_r_upgrade_3,
      privilege_card_single_2,
      privilege_card_single_3,
      privilege_card_all_2,
      privilege_card_all_3,
      role_drop_items_2,
      get_micro_award_2,
      get_micro_award_3,
      special_player_online_3,
      role_drop_items_3,
      long_wei_mi_gong2,
      long_wei_mi_gong3,
      guild_shou_hu_start,
      guild_shou_hu_end,
      guild_shou_hu_fail,
      guild_boss_start,
      guild_boss_end,
      guild_boss_shau_xin,
      /// <summary>
      /// This run covers 210 to 213, and 214 is skipped by the next initializer.
      /// </summary>
      tong_tian_tower_convert_2_27 = 210, // 0x000000D2
      tong_tian_tower_convert_3_27,
      tong_tian_tower_convert_2_128,
      tong_tian_tower_convert_3_128,
      tong_tian_tower_box_notice_2 = 215, // 0x000000D7
      tong_tian_tower_box_notice_3,
      tong_tian_tower_box_notice_1,
      tong_tian_tower_convert_1_27,
      tong_tian_tower_convert_1_128,
      zhuanpan_get_award1,
      zhuanpan_get_award2,
      /// <summary>
      /// 225 follows zhuanpan_get_award2 at 221, so 222 to 224 are unnamed. Counting then reaches
      /// equip_intensify_2 at 242, and 243 is skipped.
      /// </summary>
      privilege_card_activate_1 = 225, // 0x000000E1
      privilege_card_activate_3,
      open_gift_bag,
      create_guild_3,
      guild_rival_role_1,
      guild_rival_other_1,
      guild_level_up_1,
      guild_level_up_3,
      guild_treasure_not_enough_warn,
      guild_build_not_enough_warn,
      guild_build_stop_warn,
      guild_level_down_warn,
      guild_dismiss_warn,
      vip_notice_3,
      guild_objective_1,
      guild_objective_3,
      wing_lvup,
      equip_intensify_2,
      tong_tian_tower_1 = 244, // 0x000000F4
      tong_tian_tower_3,
      achievement_3,
      /// <summary>
      /// 250 follows achievement_3 at 246, leaving 247 to 249 unnamed.
      /// </summary>
      ya_biao_gold_1 = 250, // 0x000000FA
      ya_biao_masonry_1,
      /// <summary>
      /// 252 is the value counting would give after ya_biao_masonry_1 at 251, so it changes nothing
      /// now. It does fix the number, so a member inserted above would collide with it instead of
      /// pushing it down.
      /// </summary>
      ya_biao_gold_2 = 252, // 0x000000FC
      ya_biao_masonry_2,
      skill_up_lv_3,
      skill_up_lv_shenshou_3,
      /// <summary>
      /// 260 follows skill_up_lv_shenshou_3 at 255. answer_start is 261 and active_shenweiyu_kaishi
      /// is 265.
      /// </summary>
      answer_ready = 260, // 0x00000104
      answer_start,
      answer_ready_bbwy,
      answer_start_bbwy,
      active_shenweiyu_yugao,
      active_shenweiyu_kaishi,
      active_jingyingge_yugao = 268, // 0x0000010C
      active_jingyingge_enter,
      active_mihuodiantang_yugao,
      active_mihundiantang_kaishi,
      active_shengcunzhanchang_yugao = 284, // 0x0000011C
      active_shengcunzhanchang_kaishi,
      active_guaiwugongcheng_yugao,
      active_guaiwugongcheng_kaishi,
      guild_yabiao_yugao = 290, // 0x00000122
      guild_yabiao_kaishi,
      /// <summary>
      /// 296 starts a counted run that reaches guild_flag_edit at 312.
      /// </summary>
      active_xuhuandongku_yugao = 296, // 0x00000128
      active_xuhuandongku_kaishi,
      boss_kill_new,
      boss_relive_new,
      boss_home_enter,
      ma_ya_shen_dian_enter,
      zhuan_sheng_shen_dian_enter,
      wei_zhi_an_dian_enter,
      sha_cheng_join_camp1,
      sha_cheng_join_camp2,
      itemUse_guildcontribute,
      sha_cheng_join_notice_camp2,
      sha_cheng_join_notice_camp1,
      sui_yin_kuang_mai_get,
      sui_yin_kuang_mai_attack,
      sui_yin_kuang_mai_arrive,
      guild_flag_edit,
      /// <summary>
      /// 313 equals the counted value after guild_flag_edit, so this initializer only pins the
      /// number.
      /// </summary>
      shan_zei_ru_qin_3 = 313, // 0x00000139
      chat_answer_stop,
      itemUse_notice_3,
      guild_fire_help,
      donate_national_red_type1,
      donate_national_red_type2,
      rob_national_red,
      guild_consume,
      guild_skill_consume,
      /// <summary>
      /// 323 skips 322, which is the only hole between 313 and 331.
      /// </summary>
      donate_national_item = 323, // 0x00000143
      answer_not_enter,
      answer_not_rank,
      chat_answer_award,
      seven_day_recharge_rank,
      smelter_upgrade_type1,
      semlter_upgrade_type2,
      xuhuandongku_gold,
      /// <summary>
      /// 331 again matches counting after xuhuandongku_gold at 330.
      /// </summary>
      athletics_post_2 = 331, // 0x0000014B
      athletics_post_3,
      mars_rebate,
      answer_bubuweiying_award,
      semlter_shenshi_upgrade,
      smlter_longhun_upgrade,
      smlter_ruyi_upgrade,
      cang_qiong_yan_long,
      you_hun_du_long,
      kuang_bao_xue_long,
      cang_qiong_yan_long_2,
      you_hun_du_long_2,
      kuang_bao_xue_long_2,
      actice_sheng_cun_zhan_chang_kill,
      merger_consume_rank,
      /// <summary>
      /// 347 leaves 346 unnamed, after merger_consume_rank at 345.
      /// </summary>
      te_hui_gift_notice5_1 = 347, // 0x0000015B
      te_hui_gift_notice5_3,
      /// <summary>
      /// 349 matches the counted value after te_hui_gift_notice5_3 at 348.
      /// </summary>
      boss_hide_clone_2 = 349, // 0x0000015D
      boss_hide_clone_3,
      privilege_card_activate_item_3,
      refresh_hong_huang_boss_1,
      refresh_hong_huang_boss_2,
      guild_cancel_dismiss,
      sport_hero_level_2,
      sport_hero_level_3,
      sport_hero_pifeng_2,
      sport_hero_pifeng_3,
      /// <summary>
      /// 360 skips 359, and sport_longhun_2 ends this run at 369.
      /// </summary>
      guild_fire_ready = 360, // 0x00000168
      guild_fire_start,
      sport_shenge_1,
      sport_shenge_2,
      sport_shenmai_1,
      sport_shenmai_2,
      rank_gem_1,
      rank_gem_2,
      sport_longhun_1,
      sport_longhun_2,
      /// <summary>
      /// 422 jumps past 370 to 421. hero_relv_up2 is 427 and sign_top_notice is 429.
      /// </summary>
      tong_tian_tower_start_1 = 422, // 0x000001A6
      tong_tian_tower_start_2,
      tong_tian_tower_start_3,
      hero_cloak_up1,
      hero_relv_up1,
      hero_relv_up2,
      active_boss_notice,
      sign_top_notice,
      guild_can_open_build = 440, // 0x000001B8
      guild_storage_gift_notice,
      /// <summary>
      /// 445 stands alone between guild_storage_gift_notice at 441 and activity_ready at 500.
      /// </summary>
      itemUse_notice_hero_1 = 445, // 0x000001BD
      activity_ready = 500, // 0x000001F4
      activity_start,
      activity_end,
      kill_boss_notice = 510, // 0x000001FE
      os_limit_time_suit,
      os_boss_early_kill,
      os_limit_time_equip,
      /// <summary>
      /// From here on, each block starts at its own explicit number and is separated from the next
      /// by larger gaps, for example 1001 to 1003 followed by 1006.
      /// </summary>
      xu_kong_huan_jing_boss_notity1 = 1001, // 0x000003E9
      xu_kong_huan_jing_boss_notity2,
      xu_kong_huan_jing_boss_notity3,
      seven_days_privilege_activation = 1006, // 0x000003EE
      privilege_card_tuangou_activate_1,
      privilege_card_tuangou_activate_3,
      /// <summary>
      /// 1009 equals the counted value after privilege_card_tuangou_activate_3 at 1008.
      /// </summary>
      quan_min_tu_mo_refresh = 1009, // 0x000003F1
      quan_min_tu_mo_kill,
      early_kill_boss_2 = 1015, // 0x000003F7
      early_kill_boss_3 = 1018, // 0x000003FA
      role_equip_strengthen = 1101, // 0x0000044D
      hero_equip_strengthen,
      gem_suit,
      equip_refine_suit_notice_lv1,
      equip_refine_suit_notice_lv3,
      exp_role_refining = 1301, // 0x00000515
      title_lease_first_estate_notice,
      title_lease_third_estate_notice,
      /// <summary>
      /// 1304 likewise equals the value counting would give after title_lease_third_estate_notice
      /// at 1303.
      /// </summary>
      exp_hero_refining = 1304, // 0x00000518
      sha_cheng_notify1 = 1701, // 0x000006A5
      sha_cheng_notify2,
      sha_cheng_notify3,
      sha_cheng_notify4,
      guild_fire_use_notify = 1706, // 0x000006AA
      ya_biao_help_fali_notify = 1710, // 0x000006AE
      privilege_card_active_1 = 1720, // 0x000006B8
      privilege_card_active_3,
      privilege_card_all_active_1,
      privilege_card_all_active_3,
      tjhf_super_box_notice = 1904, // 0x00000770
      tjhf_equip_box_notice = 1905, // 0x00000771
      tian_jiang_hong_fu_get_box = 2004, // 0x000007D4
      ying_di_flag_change1 = 2023, // 0x000007E7
      guang_chang_flag_change1 = 2024, // 0x000007E8
      ying_di_flag_change3 = 2025, // 0x000007E9
      guang_chang_flag_change3 = 2026, // 0x000007EA
      sha_cheng_change1 = 2027, // 0x000007EB
      sha_cheng_change3 = 2028, // 0x000007EC
      wo_long_shan_zhuang_xiao_guai = 2101, // 0x00000835
      wo_long_shan_zhuang_yan_hua,
      wo_long_shan_zhuang_ag_box_1,
      wo_long_shan_zhuang_ag_box_2,
      wo_long_da_dian_1,
      /// <summary>
      /// Counting continues from 2101, so wo_long_da_dian_3_cs2s is 2107 and the run ends at
      /// wlsz_alliance_add with 2111.
      /// </summary>
      wo_long_da_dian_3_cross,
      wo_long_da_dian_3_cs2s,
      wlsz_alliance,
      wlsz_alliance_refuse,
      wlsz_alliance_remove,
      wlsz_alliance_add,
      godhood_upreade = 2201, // 0x000008C9
      god_pulse_upreade = 2301, // 0x000008FD
      boss_award_2 = 2303, // 0x000008FF
      boss_award_3,
      treasure_pig_start = 2501, // 0x000009C5
      treasure_pig_end,
      holy_dragon_valley_boss,
      /// <summary>
      /// This block covers 2700 to 2705, ending at gang_send_red_notice.
      /// </summary>
      gang_red_notice_lv_3 = 2700, // 0x00000A8C
      fight_ring,
      defense_ring,
      relive_ring,
      mabi_ring,
      gang_send_red_notice,
      guild_system_red1 = 2744, // 0x00000AB8
      guild_system_red3,
      guild_pool_red_by_chairman,
      guild_pool_red,
      mo_hun_jin_di_1 = 2750, // 0x00000ABE
      mo_hun_jin_di_2,
      mo_hun_jin_di_3,
      before_level_2 = 2761, // 0x00000AC9
      before_level_3,
      wu_hun_suit_level_3,
      wu_hun_suit_level_2,
      shen_fa_grade_3,
      answer_activity_stop,
      worship_crit = 2778, // 0x00000ADA
      worship_fenChan_award3,
      worship_normal_crit,
      /// <summary>
      /// 2782 skips 2781 after worship_normal_crit at 2780.
      /// </summary>
      worship_refreshh_boss = 2782, // 0x00000ADE
      forcast_close = 2790, // 0x00000AE6
      worship_fenChan_award2 = 2793, // 0x00000AE9
      saint_dragon_spirit_active1 = 2801, // 0x00000AF1
      saint_dragon_spirit_active2,
      saint_dragon_spirit_enter1,
      saint_dragon_spirit_enter2,
      tumo_hunting_all_close1 = 2903, // 0x00000B57
      /// <summary>
      /// The tumo_hunting block counts from 2903 up to tumo_hunting_monster_kill at 2909.
      /// </summary>
      tumo_hunting_all_close3,
      tumo_hunting_once_close1,
      tumo_hunting_once_close3,
      tumo_hunting_fight_close_from,
      tumo_hunting_monster_hp,
      tumo_hunting_monster_kill,
      auction_sell_notice = 2952, // 0x00000B88
      equip_recover_notice,
      vip_achi_2 = 3010, // 0x00000BC2
      vip_achi_3,
      fashion_activate1,
      fashion_activate3,
      border_double_award = 3022, // 0x00000BCE
      vip_achi_func_open,
      sheng_long_zhi_zhu_drop,
      /// <summary>
      /// 3026 skips 3025. The explicit 3028 on wa_kuang again equals the value counting would give.
      /// </summary>
      level_reach_award_notice_3 = 3026, // 0x00000BD2
      level_reach_award_notice_1,
      wa_kuang = 3028, // 0x00000BD4
      wa_kuang_sld = 3037, // 0x00000BDD
      wa_kuang_jns,
      dragon_ferocity = 3040, // 0x00000BE0
      trunk_compelte,
      strongest_award_first,
      strongest_award,
      fuwenlianzhi_super_use_item,
      buy_guaji_item,
      /// <summary>
      /// Every member from here to the end has its own initializer, so inserting or reordering
      /// lines below no longer changes any value. buy_guaji_item, just above, is 3045.
      /// </summary>
      bao_lv_drop = 5001, // 0x00001389
      normal_bao_lv_drop = 5002, // 0x0000138A
      bao_lv_drop_1 = 5003, // 0x0000138B
      normal_bao_lv_drop_1 = 5004, // 0x0000138C
      front_supply_get = 6001, // 0x00001771
      front_supply_award = 6002, // 0x00001772
      day_gift_1 = 6013, // 0x0000177D
      day_gift_2 = 6014, // 0x0000177E
      offline_drill_skill_use = 6015, // 0x0000177F
      kbzb_collect_refresh = 6016, // 0x00001780
      kfzb_activity_open_1 = 6017, // 0x00001781
      kfzb_activity_open_2 = 6018, // 0x00001782
      kfzb_activity_end_1 = 6019, // 0x00001783
      kfzb_activity_end_2 = 6020, // 0x00001784
      kfzb_boos_drop_item_1 = 6026, // 0x0000178A
      cross_shenzhuang_athletics_1 = 6027, // 0x0000178B
      cross_shenzhuang_athletics_2 = 6028, // 0x0000178C
      cross_shenjie_athletics_1 = 6029, // 0x0000178D
      cross_shenjie_athletics_2 = 6030, // 0x0000178E
      cross_mission_athletics_1 = 6031, // 0x0000178F
      cross_mission_athletics_2 = 6032, // 0x00001790
      cross_yinjiu_athletics_1 = 6033, // 0x00001791
      cross_yinjiu_athletics_2 = 6034, // 0x00001792
      cross_yinjiu_rank_award_1 = 6035, // 0x00001793
      cross_yinjiu_rank_award_2 = 6036, // 0x00001794
      cross_yinjiu_onrank_award_1 = 6037, // 0x00001795
      cross_yinjiu_onrank_award_2 = 6038, // 0x00001796
      cross_tehui_gift_shenzhuang_canpian_1 = 6039, // 0x00001797
      cross_tehui_gift_shenzhuang_canpian_2 = 6040, // 0x00001798
      cross_tehui_gift_shenyuan_jingpo_1 = 6041, // 0x00001799
      cross_tehui_gift_shenyuan_jingpo_2 = 6042, // 0x0000179A
      cross_tehui_gift_pijiuquan_1 = 6043, // 0x0000179B
      cross_tehui_gift_pijiuquan_2 = 6044, // 0x0000179C
      cross_tehui_gift_pijiu_fashion_1 = 6045, // 0x0000179D
      cross_tehui_gift_pijiu_fashion_2 = 6046, // 0x0000179E
      ring_suit_1_1 = 6047, // 0x0000179F
      ring_suit_1_2 = 6048, // 0x000017A0
      ring_suit_2_1 = 6049, // 0x000017A1
      ring_suit_2_2 = 6050, // 0x000017A2
      /// <summary>
      /// 10001 to 10003 form the highest block in the enum.
      /// </summary>
      equip_refine = 10001, // 0x00002711
      equip_intensify = 10002, // 0x00002712
      cross_upcoming = 10003, // 0x00002713
    }
}
