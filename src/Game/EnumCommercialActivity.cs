namespace Game
{
    /// <summary>
    /// Activities are grouped by the thousands digit: 1xxx, 2xxx, 3xxx, 4xxx and 5xxx. The implicit
    /// entries after te_hui_gift = 1001 reach foundation_level = 1021, and boss_first_down is
    /// pinned at 1025, which leaves 1022 to 1024 unused. Adding four or more entries after
    /// foundation_level would repeat 1025 onward. The compiler allows duplicate enum values, so the
    /// names would silently share a code. Later implicit entries follow the same rule:
    /// ReturnBindSliver becomes 2013, which lines up with the explicit RechargeGift = 2014. The
    /// block after it runs from 2015 to chao_ji_rui_shou = 2019.
    /// </summary>
    public enum EnumCommercialActivity { 
        /// <summary>
        /// 特惠礼包
        /// </summary>
        te_hui_gift                      = 1001,
        /// <summary>
        /// 喜气洋洋（称号,来自福利活动）
        /// </summary>
        popular_boss                            ,
        /// <summary>
        /// 沙城争霸(原来是我的战痞)
        /// </summary>
        sha_cheng_starcraft_osa                 ,
        /// <summary>
        /// 首领争霸
        /// </summary>
        role_athletics                          ,
        /// <summary>
        /// 翅膀争霸-（原盛世战盟开服）
        /// </summary>
        wing_athletics                          ,
        /// <summary>
        /// 龙纹争霸
        /// </summary>
        dragon_ball_athletics                   ,
        /// <summary>
        /// 如意琉璃灯争霸
        /// </summary>
        ru_yi_athletics                         ,
        /// <summary>
        /// 震天鼓
        /// </summary>
        mars_rebate                             ,
        /// <summary>
        /// 灵爷歼战
        /// </summary>
        ling_di_zhan_starcraft_osa              ,
        /// <summary>
        /// 亡夏杀戮
        /// </summary>
        wu_shuang_zhan_starcraft_osa            ,
        /// <summary>
        /// 临位争霸
        /// </summary>
        post_athletics                          ,
        /// <summary>
        /// 建会送红包
        /// </summary>
        creatguild_activity                     ,
        /// <summary>
        /// 英雄争霸
        /// </summary>
        hero_athletics                          ,
        /// <summary>
        /// 元宝盛宴
        /// </summary>
        yuan_bao_sheng_yan                      ,
        /// <summary>
        /// 英雄披风
        /// </summary>
        hero_cloak                              ,
        /// <summary>
        /// 身戒争霸
        /// </summary>
        sports_shenge                           ,
        /// <summary>
        /// 神脉争霸
        /// </summary>
        sports_shenmai                          ,
        /// <summary>
        /// 宝石争霸
        /// </summary>
        sport_gem                               ,
        /// <summary>
        /// 龙魂争霸
        /// </summary>
        sport_dragon_soul                       ,
        /// <summary>
        /// 充值排行
        /// </summary>
        chong_zhi_rank                          ,
        /// <summary>
        /// 冲级基金
        /// </summary>
        foundation_level                        ,
        /// <summary>
        /// boss榜下线玩家返回
        /// </summary>
        boss_first_down                  = 1025 ,
        /// <summary>
        /// 称号过期删除
        /// </summary>
        os_title_lease_del               = 1026 ,
        /// <summary>
        /// boss首杀
        /// </summary>
        os_boss_kill_frist               = 1027 ,
        /// <summary>
        /// 限时装备
        /// </summary>
        os_limit_time_record             = 1028 ,
        /// <summary>
        /// 限时装备
        /// </summary>
        os_limit_time_equip              = 1029 ,
        /// <summary>
        /// 限时套装
        /// </summary>
        os_limit_time_suit               = 1030 ,
        /// <summary>
        /// boss首杀（自动发奖励排名）
        /// </summary>
        os_boss_first_kill               = 1031 ,
        /// <summary>
        /// 限时装备有效时间
        /// </summary>
        os_equip_limit_time              = 1032 ,
        /// <summary>
        /// From here the values are set by hand again, so each one must not clash with the implicit
        /// runs above.
        /// </summary>
        boss_pai_hang_osa                = 1033 ,
        /// <summary>
        /// Fixed at 1034, so the entries after it continue from 1035.
        /// </summary>
        quan_min_change_name             = 1034 ,
        /// <summary>
        /// Fixed at 1035. The implicit entries below become 1036 to 1040.
        /// </summary>
        tumo_hunting_osa                 = 1035 ,
        /// <summary>
        /// This is 1036, one more than tumo_hunting_osa.
        /// </summary>
        os_invest_gift                          ,
        /// <summary>
        /// This is 1037.
        /// </summary>
        os_zhao_cai_jin_bao                     ,
        /// <summary>
        /// This is 1038.
        /// </summary>
        os_vice_arrive                          ,
        /// <summary>
        /// This is 1039.
        /// </summary>
        os_strongest                            ,
        /// <summary>
        /// This is 1040, the last of the 10xx group. The next entry jumps to 2001.
        /// </summary>
        os_holy_arrive                          ,
        /// <summary>
        /// 活跃送礼
        /// </summary>
        huo_yue_song_li                  = 2001 ,
        /// <summary>
        /// 神秘商店
        /// </summary>
        shen_mi_shang_dian               = 2003 ,
        /// <summary>
        /// 全名探宝
        /// </summary>
        quan_min_tan_bao                 = 2004 ,
        /// <summary>
        /// 沙城争霸
        /// </summary>
        sha_cheng_starcraft_msa          = 2005 ,
        /// <summary>
        /// 即指有礼
        /// </summary>
        ji_zi_you_li                     = 2006 ,
        /// <summary>
        /// 秒杀抢购
        /// </summary>
        special_shop_msa                 = 2007 ,
        /// <summary>
        /// 全名屠龙砸蛋
        /// </summary>
        quan_min_long_zhu                = 2008 ,
        /// <summary>
        /// 神秘商城
        /// </summary>
        shen_mi_shang_cheng              = 2009 ,
        /// <summary>
        /// 全名消费
        /// </summary>
        quan_min_xiao_fei                = 2010 ,
        /// <summary>
        /// 灵爷歼战(2011年服活动)
        /// </summary>
        ling_di_zhan_starcraft_msa       = 2011 ,
        /// <summary>
        /// 亡夏杀戮(和平服)
        /// </summary>
        wu_shuang_zhan_starcraft_msa     = 2012 ,
        /// <summary>
        /// 绑钻返利
        /// </summary>
        ReturnBindSliver                        ,
        /// <summary>
        /// 充值好礼
        /// </summary>
        RechargeGift                     = 2014 ,
        /// <summary>
        /// 超级暴击BOSS
        /// </summary>
        SuperBlessingMonster                    ,
        /// <summary>
        /// 神翼盛宴
        /// </summary>
        shen_yi_sheng_yan                       ,
        /// <summary>
        /// 龙魂盛宴
        /// </summary>
        long_hun_sheng_yan                      ,
        /// <summary>
        /// 如意盛宴
        /// </summary>
        ru_yi_sheng_yan                         ,
        /// <summary>
        /// 超级弹射
        /// </summary>
        chao_ji_rui_shou                        ,
        /// <summary>
        /// 全名挑战
        /// </summary>
        quan_min_zhan_jie                = 3001 ,
        /// <summary>
        /// 庆典副本
        /// </summary>
        qing_dian_fu_ben                 = 3002 ,
        /// <summary>
        /// BOSS排行
        /// </summary>
        boss_pai_hang                    = 3003 ,
        /// <summary>
        /// 庆典宝藏
        /// </summary>
        qing_dian_bao_zang               = 3004 ,
        /// <summary>
        /// 老用户充值排行
        /// </summary>
        recharge_rank_ha                 = 3005 ,
        /// <summary>
        /// 幸运宝藏
        /// </summary>
        lucky_bao_zang                   = 3006 ,
        /// <summary>
        /// 老用户消费排行
        /// </summary>
        consume_rank_ha                  = 3007 ,
        /// <summary>
        /// 时装降临
        /// </summary>
        shen_zhuang_jiang_lin            = 3008 ,
        /// <summary>
        /// 幸运狂欢
        /// </summary>
        xing_yun_kuang_huan              = 3010 ,
        /// <summary>
        /// 全名如意
        /// </summary>
        quan_min_ru_yi                   = 3011 ,
        /// <summary>
        /// 双倍狂欢
        /// </summary>
        quan_fu_shuang_bei               = 4001 ,
        /// <summary>
        /// 充值送绑金
        /// </summary>
        recharge_give_bind_money         = 4002 ,
        /// <summary>
        /// 充值回馈
        /// </summary>
        chong_zhi_hui_kui                = 4003 ,
        /// <summary>
        /// 累计充值
        /// </summary>
        accumulative_recharge            = 4004 ,
        /// <summary>
        /// 全名抢购
        /// </summary>
        quan_min_qiang_gou               = 4005 ,
        /// <summary>
        /// 消费排行
        /// </summary>
        consume_rank_msa                 = 4006 ,
        /// <summary>
        /// 连续充值
        /// </summary>
        continuous_recharge              = 4007 ,
        /// <summary>
        /// 七日特权
        /// </summary>
        seven_day_privilege              = 4008 ,
        /// <summary>
        /// 登陆累计奖励
        /// </summary>
        login_reward                     = 4009 ,
        /// <summary>
        /// 特惠时装
        /// </summary>
        special_ring_discount            = 4010 ,
        /// <summary>
        /// 投资理财
        /// </summary>
        tou_zi_li_cai                    = 4011 ,
        /// <summary>
        /// 时装折扣
        /// </summary>
        shenqi_zhe_kou                   = 4012 ,
        /// <summary>
        /// 称号临时购买
        /// </summary>
        os_title_lease                   = 4013 ,
        /// <summary>
        /// 折扣活动
        /// </summary>
        os_discount                      = 4014 ,
        /// <summary>
        /// 装备盛宴
        /// </summary>
        zhuang_bei_sheng_yan             = 4016 ,
        /// <summary>
        /// 基金活动开启循环
        /// </summary>
        foundation_cycle                 = 4017 ,
        /// <summary>
        /// 连续消费奖励
        /// </summary>
        consumption_combo                = 4018 ,
        /// <summary>
        /// 啤酒盛宴抢购
        /// </summary>
        pijiu_shengyan_buy               = 4019 ,
        /// <summary>
        /// 跨服七日登陆奖励
        /// </summary>
        cross_sevenloginday              = 5001 ,
        /// <summary>
        /// 跨服专属礼包
        /// </summary>
        cross_specgiftbag                = 5002 ,
        /// <summary>
        /// 跨服竞技场
        /// </summary>
        cross_athletics                  = 5003 ,
        /// <summary>
        /// 跨服畅享啤酒
        /// </summary>
        cross_drink_wine                 = 5004 ,
    }
}
