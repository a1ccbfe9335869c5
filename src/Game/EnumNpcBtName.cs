namespace Game
{
    /// <summary>
    /// Every member is pinned, and values are grouped by thousands per NPC or activity, such as
    /// 2001 to 2003 for one scene. A new member needs an explicit value, or it would take the
    /// previous value plus one and could collide with the next group. No member is 0, so
    /// default(EnumNpcBtName) names nothing.
    /// </summary>
    public enum EnumNpcBtName
    {
      ji_qing_pao_dian_enter = 1001, // 0x000003E9
      shen_wei_mo_yu_next_floor = 2001, // 0x000007D1
      shen_wei_mo_yu_exit = 2002, // 0x000007D2
      shen_wei_mo_yu_enter = 2003, // 0x000007D3
      yuan_bao_da_zuo_zhan_enter = 3001, // 0x00000BB9
      jing_ying_ge_award = 4001, // 0x00000FA1
      jing_ying_ge_next = 4002, // 0x00000FA2
      jing_ying_ge_enter = 4003, // 0x00000FA3
      shen_yuan_da_ting_enter = 5001, // 0x00001389
      guild_map_enter = 6001, // 0x00001771
      guild_fire_take = 7001, // 0x00001B59
      guild_person_fire_help = 8001, // 0x00001F41
      mi_hun_dian_tang_map_2 = 9001, // 0x00002329
      mi_hun_dian_tang_map_3 = 9002, // 0x0000232A
      mi_hun_dian_tang_map_4 = 9003, // 0x0000232B
      mi_hun_dian_tang_map_5 = 9004, // 0x0000232C
      mi_hun_dian_tang_map_6 = 9005, // 0x0000232D
      mi_hun_dian_tang_map_7 = 9006, // 0x0000232E
      mi_hun_dian_tang_map_8 = 9007, // 0x0000232F
      mi_hun_dian_tang_map_9 = 9008, // 0x00002330
      mi_hun_dian_tang_map_exit = 9009, // 0x00002331
      mi_hun_dian_tang_enter = 9010, // 0x00002332
      di_ji_kuang_shi_enter = 10001, // 0x00002711
      qian_chong_chao_xue_enter = 10101, // 0x00002775
      yi_wang_mi_jing_enter = 11001, // 0x00002AF9
      yi_wang_mi_jing_next_floor = 11002, // 0x00002AFA
      yi_wang_mi_jing_exit = 11003, // 0x00002AFB
      xuan_yun_zhi_dian_enter = 12001, // 0x00002EE1
      xuan_yun_zhi_dian_exit = 12002, // 0x00002EE2
      da_ti_bang_dan = 13001, // 0x000032C9
      da_ti_begin = 13002, // 0x000032CA
      da_ti_bang_dan1 = 13003, // 0x000032CB
      da_ti_begin1 = 13004, // 0x000032CC
      sheng_cun_zhan_chang_enter = 14001, // 0x000036B1
      boss_home_enter = 15001, // 0x00003A99
      boss_home_next_floor = 15002, // 0x00003A9A
      boss_home_exit = 15003, // 0x00003A9B
      zhuan_sheng_shen_dian_enter_1 = 16001, // 0x00003E81
      zhuan_sheng_shen_dian_enter_2 = 16002, // 0x00003E82
      zhuan_sheng_shen_dian_enter_3 = 16003, // 0x00003E83
      zhuan_sheng_shen_dian_enter_4 = 16004, // 0x00003E84
      zhuan_sheng_shen_dian_enter_5 = 16005, // 0x00003E85
      zhuan_sheng_shen_dian_enter_6 = 16006, // 0x00003E86
      zhuan_sheng_shen_dian_enter_7 = 16007, // 0x00003E87
      zhuan_sheng_shen_dian_enter_8 = 16008, // 0x00003E88
      zhuan_sheng_shen_dian_enter_9 = 16009, // 0x00003E89
      ma_ya_dian_tang_enter = 17001, // 0x00004269
      ma_ya_dian_tang_enter1 = 17002, // 0x0000426A
      ma_ya_dian_tang_enter2 = 17003, // 0x0000426B
      ma_ya_dian_tang_enter3 = 17004, // 0x0000426C
      ma_ya_dian_tang_enter4 = 17005, // 0x0000426D
      wei_zhi_an_dian_enter_1 = 18001, // 0x00004651
      wei_zhi_an_dian_enter_2 = 18002, // 0x00004652
      wei_zhi_an_dian_enter_3 = 18003, // 0x00004653
      wei_zhi_an_dian_enter_4 = 18004, // 0x00004654
      wei_zhi_an_dian_enter_5 = 18005, // 0x00004655
      sha_cheng_battle_palace_enter = 19001, // 0x00004A39
      guild_ya_biao_get = 20001, // 0x00004E21
      guild_ya_biao_enter = 20002, // 0x00004E22
      sui_yin_kuang_mai_enter = 21001, // 0x00005209
      shan_zei_ru_qin = 22001, // 0x000055F1
      xu_huan_dong_ku_enter = 23001, // 0x000059D9
      xu_huan_dong_ku_baoxiang = 23002, // 0x000059DA
      xu_huan_dong_ku_help_A = 23003, // 0x000059DB
      xu_huan_dong_ku_help_B = 23004, // 0x000059DC
      xu_huan_dong_ku_kulou = 23005, // 0x000059DD
      xu_huan_dong_ku_suiji = 23006, // 0x000059DE
      xu_huan_dong_ku_jinkuang = 23007, // 0x000059DF
      xu_huan_dong_ku_ye_treasure_box = 23008, // 0x000059E0
      secret_boss_enter = 24001, // 0x00005DC1
      wo_long_shan_zhuang_yan_huo_start = 25001, // 0x000061A9
      boss_hide_clone_enter = 26001, // 0x00006591
      xin_mo_da_dian1 = 27001, // 0x00006979
      xin_mo_da_dian2 = 27002, // 0x0000697A
      xin_mo_da_dian3 = 27003, // 0x0000697B
      xin_mo_da_dian4 = 27004, // 0x0000697C
      /// <summary>
      /// The explicit 27009 leaves 27005 to 27008 unnamed within this group.
      /// </summary>
      xin_mo_mi_shi = 27009, // 0x00006981
      di_ling_yi_ji1 = 28001, // 0x00006D61
      di_ling_yi_ji2 = 28002, // 0x00006D62
      di_ling_yi_ji3 = 28003, // 0x00006D63
      di_ling_yi_ji4 = 28004, // 0x00006D64
      di_ling_yi_ji5 = 28005, // 0x00006D65
      di_ling_yi_ji6 = 28006, // 0x00006D66
      di_ling_yi_ji7 = 28007, // 0x00006D67
      di_ling_yi_ji8 = 28008, // 0x00006D68
      di_ling_yi_ji9 = 28009, // 0x00006D69
      di_ling_yi_ji10 = 28010, // 0x00006D6A
      di_ling_yi_ji11 = 28011, // 0x00006D6B
      ying_xiong_mi_mishi1 = 29001, // 0x00007149
      ying_xiong_mi_mishi2 = 29002, // 0x0000714A
      ying_xiong_mi_mishi3 = 29003, // 0x0000714B
      ying_xiong_mi_mishi4 = 29004, // 0x0000714C
      ying_xiong_mi_mishi5 = 29005, // 0x0000714D
      ying_xiong_mi_mishi6 = 29006, // 0x0000714E
      ying_xiong_mi_mishi7 = 29007, // 0x0000714F
      ying_xiong_mi_mishi8 = 29008, // 0x00007150
      ying_xiong_mi_mishi9 = 29009, // 0x00007151
      ying_xiong_mi_mishi10 = 29010, // 0x00007152
      ying_xiong_mi_mishi11 = 29011, // 0x00007153
      /// <summary>
      /// 30000 begins a group that continues consecutively to 30007. 30008 and 30009 are unnamed.
      /// </summary>
      shen_ge_bao_ku_enter = 30000, // 0x00007530
      shen_jian_rukou_enter = 30001, // 0x00007531
      shen_jian_jiaban_enter = 30002, // 0x00007532
      shen_jian_zhongceng_enter = 30003, // 0x00007533
      shen_jian_xiaceng_enter = 30004, // 0x00007534
      shen_jian_shangceng_enter = 30005, // 0x00007535
      kuang_shi_ti_jiao_enter = 30006, // 0x00007536
      cave_treasure = 30007, // 0x00007537
      ya_biao_commit_token = 30010, // 0x0000753A
      ya_biao_commit_token1 = 30011, // 0x0000753B
      yuan_gu_shen_dian = 39001, // 0x00009899
      zhan_jiang_duo_qi_enter = 40001, // 0x00009C41
      yuan_bao_sheng_yan_enter = 40010, // 0x00009C4A
      ying_xiong_shi_lian = 40020, // 0x00009C54
      tian_jiang_hong_fu = 40030, // 0x00009C5E
      quan_min_tu_mo_enter1 = 40040, // 0x00009C68
      quan_min_tu_mo_enter2 = 40041, // 0x00009C69
      quan_min_tu_mo_enter3 = 40042, // 0x00009C6A
      quan_min_tu_mo_enter4 = 40043, // 0x00009C6B
      quan_min_tu_mo_enter5 = 40044, // 0x00009C6C
      quan_min_tu_mo_enter6 = 40045, // 0x00009C6D
      quan_min_tu_mo_enter7 = 40046, // 0x00009C6E
      quan_min_tu_mo_enter8 = 40047, // 0x00009C6F
      quan_min_tu_mo_enter9 = 40048, // 0x00009C70
      quan_min_tu_mo_enter10 = 40049, // 0x00009C71
      /// <summary>
      /// 40050 to 40069 are consecutive except 40059, which is unnamed.
      /// </summary>
      wo_long_shan_zhuang_go_bi_qi = 40050, // 0x00009C72
      wo_long_mi_jing_npc1 = 40051, // 0x00009C73
      wo_long_shan_zhuang_stone1 = 40052, // 0x00009C74
      wo_long_shan_zhuang_stone2 = 40053, // 0x00009C75
      health_bind_money = 40054, // 0x00009C76
      health_money = 40055, // 0x00009C77
      wo_long_mi_jing_npc2 = 40056, // 0x00009C78
      dou_shou_chang_enter = 40057, // 0x00009C79
      mi_wang_mi_shi_enter = 40058, // 0x00009C7A
      qiang_hua_shi_enter = 40060, // 0x00009C7C
      lie_bian_zhi_zai_enter = 40061, // 0x00009C7D
      prisoner_road_enter = 40062, // 0x00009C7E
      wan_mo_dian = 40063, // 0x00009C7F
      biochemical_battle = 40064, // 0x00009C80
      lie_mo_huan_yu = 40065, // 0x00009C81
      shen_yu_tan_bao = 40066, // 0x00009C82
      shou_wei_bi_qi = 40067, // 0x00009C83
      fairy_dragon_worship = 40068, // 0x00009C84
      si_xiang_ji_tai_enter = 40069, // 0x00009C85
      tumo_hunting_enter = 40101, // 0x00009D01
      Xue_Zhan_Sha_cheng_Enter = 40200, // 0x00009D68
      kua_fu_zheng_ba_enter = 40201, // 0x00009D69
    }
}
