using System.Collections.Generic;
using UnityEngine;


namespace Game{
/// <summary>
/// The hundreds digit groups the effects: 1xx fade-in and pause, 2xx warnings and views, 3xx spawns
/// and pickups, 4xx camera and bubbles, 5xx automatic task. A new effect should keep to its group's
/// hundred.
/// </summary>
public enum EnumMainTaskEffectType
{
    /// <summary>
    /// Values are sparse, so casting an arbitrary int can produce a value with no named member.
    /// Check with Enum.IsDefined before relying on a name.
    /// </summary>
    player_fade_in = 101,
    pet_fade_in = 102,
    game_pause = 103,
    boss_warn = 201,
    boss_notice = 202,
    func_open_in = 203,
    func_open_out = 204,
    welcome_view = 205,
    artifact_func_open_in = 206,
    player_spawn = 301,
    boss_spawn = 302,
    pet_spawn_guard = 303,
    pet_spawn = 304,
    collect = 305,
    portal_spawn = 306,
    money_spatter = 307,
    boss_summon = 308,
    open_box = 309,
    artifact_open = 310,
    shake_screen = 401,
    move_camera = 402,
    pet_bubble = 403,
    boss_bubble = 404,
    move_camera_back = 405,
    /// <summary>
    /// This is the only 5xx entry.
    /// </summary>
    auto_do_task = 501,
}

/// <summary>
/// No member is zero, so default(EnumMallCommodityType) matches no named kind.
/// </summary>
public enum EnumMallCommodityType
{
    SellHot = 1,
    Strengthen = 2,
    Consume = 3,
    ItemScore = 4,
    ItemScoreLimit = 5,
}

/// <summary>
/// Values 6 and 7 are unused, and there is no zero member. A cast from 6, 7 or 0 gives an unnamed
/// value.
/// </summary>
public enum EnumMallType
{
    MoneyBind = 1,
    Coupon = 2,
    Gold = 3,
    ItemScore = 4,
    Limit = 5,
    /// <summary>
    /// The numbering jumps from 5 to 8 here, so the values are not a dense index and cannot size an
    /// array.
    /// </summary>
    TurntablePoint = 8,
    SecretMall = 9,
    LLTower = 10,
}

/// <summary>
/// No zero member, so the default value is neither normal nor move.
/// </summary>
public enum EnumMapEnter
{
    normal = 1,
    move = 2,
}

/// <summary>
/// Values run without gaps from 1 to 21. Index 0 is not a valid kind if these are used as offsets.
/// </summary>
public enum EnumMapKind
{
    di_lao = 1,
    she_gu = 2,
    wo_ma = 3,
    shi_mu = 4,
    zu_ma = 5,
    jiang_shi = 6,
    feng_mo_ling = 7,
    wei_zhi_an_dian = 8,
    bao_shi = 9,
    huang_ling = 10,
    sheng_cheng = 11,
    private_boss = 12,
    zhuan_sheng_shen_dian = 13,
    qiang_hua_shi = 14,
    lie_bian_zhi_zai = 15,
    shen_jian_ru_kou = 16,
    /// <summary>
    /// The shen_jian_* kinds occupy 16 to 19 in a row. Code that tests a range over them depends on
    /// that order.
    /// </summary>
    shen_jian_jia_ban = 17,
    shen_jian_zhong_ceng = 18,
    shen_jian_xia_ceng = 19,
    mi_wang_mi_shi = 20,
    lie_mo_huan_yu = 21,
}

/// <summary>
/// Ordered by load, from 0 to 2. A comparison such as state &gt;= crowded depends on this order.
/// </summary>
public enum EnumMapLineState
{
    /// <summary>
    /// Zero is the enum default, so an unset line state reads as free.
    /// </summary>
    free = 0,
    crowded = 1,
    full = 2,
}

/// <summary>
/// all is zero and therefore the default filter.
/// </summary>
public enum EnumMineItemType
{
    all = 0,
    equip = 1,
    other = 2,
}

/// <summary>
/// Apart from none, the values are the fixed 80007 to 80009 and must match those exact numbers.
/// none is the default.
/// </summary>
public enum EnumMissionCloneEnterType
{
    none = 0,
    guild_richangernwu_1 = 80007,
    guild_richangrenwu_2 = 80008,
    guild_richangrenwu_3 = 80009,
}

/// <summary>
/// 12 is unused, so casting 12 gives a value with no named member.
/// </summary>
public enum EnumMissionType
{
    /// <summary>
    /// none is zero and therefore the default for an unset mission type.
    /// </summary>
    none = 0,
    trunk = 1,
    cheng_zhang = 2,
    chu_mo = 3,
    cai_liao = 4,
    wa_kuang = 5,
    guild = 6,
    zu_dui_shao_zhu = 7,
    wo_long_fu_mo = 8,
    /// <summary>
    /// task_client is 9 and sits in the middle of the numbered kinds. Its position is fixed by its
    /// value, not by its order in the list.
    /// </summary>
    task_client = 9,
    shen_wu = 10,
    tan_suo = 11,
    yin_dao = 13,
    book_soul = 14,
    border = 15,
    fiery_dragon = 16,
    chuan_qi_zhi_lu = 17,
    boss_offer_reward = 18,
    border_cross = 19,
    branch_mission1 = 20,
    branch_mission2 = 21,
    vip_share = 22,
}

/// <summary>
/// Zero is the enum default, so an uninitialised or unparsed move kind reads as unknown rather than
/// as walk.
/// </summary>
public enum EnumMoveType
{
    // 非法值
    unknown = 0,
    // 走
    walk = 1,
    // 跑
    run = 2,
    // 击飞
    be_crash = 3,
    // 击飞其他单位
    crash = 4,
    // 传送
    transfer = 5,
    // 怪物飞行
    be_fly = 6,
}

/// <summary>
/// Reply codes. Many members below have no explicit value and take the previous member's value plus
/// one, so inserting, removing or reordering a member shifts every later implicit code. Add new
/// codes at the end of a run, or give them an explicit value.
/// </summary>
public enum EnumMsgState
{
    //成功执行
    ok = 0,
    //内部错误
    err = 1,
    //背包不足
    bag_capacity_lack = 11,
    //绑定魔石不足
    not_enough_money_bind_new = 100,
    //金币不足
    not_enough_gold = 101,
    //绑定金币不足
    not_enough_gold_bind = 102,
    //魔石不足功能需要
    not_enough_money = 103,
    //礼券不足
    not_enough_money_coupon = 104,
    //角色等级过低
    not_enough_lv = 105,
    //角色转生等级太低
    not_enough_lv_r = 106,
    //经验不足
    not_enough_exp = 107,
    //经验不足
    not_enough_exp2 = 108,
    //内功等级不足
    not_enough_nei_lv = 109,
    //内功经验不足
    not_enough_nei_exp = 110,
    //内功经验不足
    not_enough_nei_exp2 = 111,
    //当前内功值不足
    not_enough_nei_val_cur = 112,
    //未满足该内功值
    not_enough_nei_val_max = 113,
    //vip等级不足
    not_enough_vip_lv = 114,
    //转生值不足
    not_enough_rebirth_val = 115,
    //坚韧值不足
    not_enough_tenacity_val = 116,
    //挖矿积分不足
    not_enough_mine_score = 117,
    //回收积分不足
    not_enough_item_recycle_score = 118,
    //功勋值不足
    not_enough_gong_xun_val = 119,
    //功勋等级不足
    not_enough_gong_xun_lv = 120,
    //炼魂值不足
    not_enough_lian_hun_val = 121,
    //炼魂等级不足
    not_enough_lian_hun_lv = 122,
    //复活魔石不足
    not_enough_money_relive_use = 123,
    //神武值不足
    not_enough_shen_wu_val = 124,
    //神武等级不足
    not_enough_shen_wu_lv = 125,
    //荣誉值不足
    not_enough_rong_yu_val = 126,
    //荣誉等级不足
    not_enough_rong_yu_lv = 127,
    //天赋点满
    not_enough_tian_fu_val = 128,
    //怒气值不足
    not_enough_nu_qi_val = 129,
    //福利点不足
    not_enough_weal = 130,
    //成就值不足
    not_enough_achievement_val = 131,
    //成就等级不足
    not_enough_achievement_lv = 132,
    //功绩值不足
    not_enough_ling_you_val = 133,
    //PK值不足
    not_enough_pk_val = 134,
    //行动力不足
    not_enough_physical_power = 135,
    //玉石不足
    not_enough_jade = 136,
    //强化石不足
    not_enough_stone = 137,
    //灵魂不足
    not_enough_soul = 138,
    //如意值不足
    not_enough_ruyi = 139,
    //淬炼值不足
    not_enough_equip_refine_value = 140,
    //灵气值不足
    not_enough_ling_qi_value = 141,
    //宝石碎片不足
    not_enough_gem_chip = 142,
    //声望值不足
    not_enough_fame = 143,
    //整理点不足
    not_enough_book_soul = 144,
    //时装积分已满
    not_enough_fashion_val = 145,
    //祝灵值不足
    not_enough_zhuling = 146,
    //祝灵等级不足
    not_enough_zhuling_level = 147,
    //宝石残片不足
    not_enough_gem_fragment = 148,
    //英雄功勋不足
    not_enough_hero_shen_jia_curr = 149,
    //物品数量不足
    not_enough_item = 150,
    //vip等级限制
    vip_lv_limit = 152,

    //心魔 - 世界BOSS宠幸等级已满
    xinmo_server_submit_full = 200,
    //心魔 - 个人BOSS宠幸积分已满
    xinmo_role_submit_full = 201,
    //心魔 - 秘诗BOSS已存在
    xinmo_mi_shi_boss_exist = 202,
    //心魔 - 个人BOSS宠幸等级错误
    xinmo_role_submit_count_err = 203,

    //槽位无法激活
    slot_cannot_active = 205,
    //槽位已激活
    slot_already_active = 206,

    //技能类型和主类型不匹配
    skill_not_match_type = 210,

    //点击目标 - 目标不存在
    unit_not_exist = 215,
    //点击目标 - 目标已死亡
    unit_is_dead = 216,
    //目标无法锁定
    unit_cannot_lock = 217,
    //技能 - 距离检查失败
    unit_distance_check_failed = 218,
    //英雄不存在
    hero_not_exist = 219,

    //不能移动到该区域
    region_cannot_move = 224,
    //角色不能移动
    role_cannot_move = 225,
    //角色移动 - 阳神当前处于混乱状态中
    role_chaos_move = 226,
    //角色移动 - 未通过服务器插件
    role_check_plugin = 227,
    //角色移动 - 移动类型错误
    role_move_type_err = 228,
    //角色移动 - 移动坐标匹配
    role_move_xy_match = 229,
    //角色移动 - 移动路径和坐标距离不匹配或坐标不可行走
    role_move_type_dis_match = 230,
    //角色移动禁止
    role_forbid_move = 231,
    //角色创建重复
    role_create_repeat = 701,
    //无效名称
    invalid_name = 702,

    //技能 - 连招技能 - 槽位已经满
    skill_learn_full = 1001,
    //技能 - 学习技能 - 失败
    skill_learn_fail = 1002,
    //技能 - 学习高级技能需要前置技能
    skill_learn_need_book = 1003,

    //物品 - 移动成功
    item_move_success = 1100,
    //物品 - 移动失败
    item_move_faild = 1101,
    //物品 - 不能删除
    item_cannot_del = 1102,
    //物品 - 删除成功
    item_del_success = 1103,
    //物品 - 删除失败
    item_del_faild = 1104,
    //物品 - 增加成功
    item_add_success = 1105,
    //物品 - 增加失败
    item_add_faild = 1106,
    //物品 - 增加失败-包裹已满
    item_add_full_faild = 1107,
    //物品 - 增加失败 - 任务类物品已满
    item_task_add_faild = 1108,
    //物品 - 分离成功
    item_split_success = 1110,
    //物品 - 分离失败 - 背包满
    item_split_full = 1111,
    //物品 - 不能分离
    item_split_cannot = 1112,
    //物品 - 分离 - 没有查找到指定物品
    item_split_no_exist = 1113,
    //物品 - 拾取 - 不是拥有者不能拾取
    item_pick_up_not_owner = 1116,
    //物品 - 召唤BOSS地图失败
    item_summon_boos_map_faild = 1120,
    //物品 - 回收 - 已经达到回收上限
    item_recycle_max_value = 1121,
    //物品 - 回收 - 人物等级已达到回收上限
    item_recycle_max_level = 1122,
    //物品 - 增加时装时间
    item_fashion_add_time = 1123,
    //物品 - 时装永久有效
    item_fashion_infinite_time = 1124,
    //物品 - 拾取 - 权限已超时
    pick_up_not_owner = 1125,
    //物品 - 帮会礼包物品
    item_user_guild_gift = 1126,
    //物品 - 次数用完
    item_user_expiation = 1127,
    //积分超过上限
    gold_upper_limit_value = 1128,

    //活动 - 活动未开始
    activity_not_open = 1130,

    //活动已经结束
    activity_closed = 1131,

    //交易所 - 您上架的物品数量已满
    exchange_full = 1140,

    //关系 - 目标不存在
    relation_target_error = 1401,
    //关系 - 目标下线
    relation_target_offline = 1402,
    //关系 - 目标好友数量已满
    relation_target_friend_full = 1403,
    //关系 - 邀请者下线
    relation_initiator_offline = 1404,
    //关系 - 邀请超时
    relation_invite_out_time = 1405,
    //关系 - 邀请者好友数量已满
    relation_initiator_friend_full = 1406,
    //关系 - 邀请者黑名单数量已满
    relation_initiator_black_full = 1407,
    //关系 - 邀请者仇敌数量已满
    relation_initiator_enemy_full = 1408,
    // 关系 - 好友目标屏蔽添加好友
    relation_tarage_FriendRefuse = 1409,

    //召唤好友 - 邀请者拒绝
    relation_call_friend_refuse = 1454,
    //召唤 - 不能传送
    relation_call_friend_cant_transfer = 1455,
    //召唤好友 - 等级不足
    relation_call_friend_level_not_enough = 1456,
    //召唤好友 - 被召唤者正在传送或召唤
    relation_call_friend_calling = 1457,
    //召唤好友 - 回复超时
    relation_call_friend_replay_time_out = 1458,

    //追踪好友 - 被追踪者已下线
    relation_trace_offline = 1459,
    //召唤好友 - 无法传送至该地图
    relation_call_friend_err = 1460,
    //召唤好友 - 挖矿中
    relation_call_friend_baitan = 1461,
    //召唤好友 - 死亡中
    relation_call_friend_die = 1462,

    //帮会 - 传送召唤列表为空
    guild_call_order_empty = 1463,

    //留言数量已满
    leaving_message_full = 1464,

    //转生值超出上限
    rebirth_val_limit = 1901,

    //魔力值不足
    not_enough_mp = 1902,
    //怒气值不足
    not_enough_nuqi = 1903,

    //好友功能未开启
    friend_function_not_open = 1905,

    //邮件 - 邮件开封成功
    mail_open_success = 2201,
    //邮件 - 邮件已过期
    mail_overtime = 2202,
    //邮件 - 删除邮件成功
    mail_delete_success = 2203,
    //邮件 - 领取附件成功
    mail_receive_success = 2204,
    //邮件 - 附件已被领取
    mail_already_received = 2205,
    //邮件 - 金钱数量超出上限
    mail_money_too_much = 2207,

    //队伍 - 创建成功
    team_create_success = 2400,
    //队伍 - 创建失败
    team_create_faild = 2401,
    //队伍 - 加入成功
    team_join_success = 2402,
    //队伍 - 加入被邀请者不在线
    team_join_offline_faild = 2403,
    //队伍 - 加入被邀请者拒绝
    team_join_refuse_faild = 2404,
    //队伍 - 邀请成功
    team_invite_success = 2405,
    //队伍 - 邀请目标不在线
    team_invite_offline_faild = 2406,
    //队伍 - 邀请目标拒绝
    team_invite_refuse_faild = 2407,
    //队伍 - 踢出成员
    team_kick_success = 2408,
    //队伍 - 踢出成员失败
    team_kick_faild = 2409,
    //队伍 - 任命成功
    team_appoint_success = 2410,
    //队伍 - 任命失败
    team_appoint_faild = 2411,
    //队伍 - 解散成功
    team_exit_success = 2412,
    //队伍 - 解散失败
    team_exit_faild = 2413,
    //队伍 - 队伍满员失败
    team_full_faild = 2414,
    //队伍 - 队伍离线
    team_online_faild = 2415,
    //队伍 - 队伍成员已存在
    team_role_exist_faild = 2416,
    //队伍 - 队伍已存在
    team_exist_faild = 2417,
    //队伍 - 队伍不存在
    team_not_exist_faild = 2418,
    //队伍 - 队长已经移交
    team_change_leader = 2419,
    //队伍 - 副本准备成功
    team_clone_ready_success = 2420,
    //队伍 - 副本准备失败
    team_clone_ready_failed = 2421,
    //队伍 - 副本开始成功
    team_clone_start_success = 2422,
    //队伍 - 副本开始失败
    team_clone_start_failed = 2423,
    //队伍 - 副本取消成功
    team_clone_cancel_success = 2424,
    //队伍 - 副本取消失败
    team_clone_cancel_failed = 2425,
    //队伍 - 匹配超时
    team_timed_out = 2426,
    //队伍 - 副本等级不足
    team_call_level = 2427,
    //队伍 - 副本转生等级不足
    team_call_re_level = 2428,
    //队伍 - 副本地图不开启
    team_call_map = 2429,
    //队伍 - 功能没开启
    team_func_open = 2430,
    // 队伍 - 有人队伍 - 不能操作 - 不允许踢人
    on_team_not_kick = 2431,
    //队伍 - 有人队伍 - 不接受申请 - 申请被拒绝
    refuse_into_my_team = 2432,

    //答题错误
    answer_err = 2433,

    //聊天 - 密语 - 目标不在线
    chat_offline = 2601,
    //聊天 - 频道 - 功能未开启
    chat_func_open = 2602,

    //冷却中
    chat_CD = 2603,

    //私人BOSS入场次数
    private_boss_enter_success = 2702,
    //私人BOSS配置错误
    private_boss_config_error = 2703,
    //私人BOSS等级限制
    private_boss_level_limit = 2704,
    //私人BOSS进入次数限制
    private_boss_enter_count_limit = 2705,
    //私人BOSS道具不足
    private_boss_item_count_limit = 2706,
    //私人BOSS战力不足
    private_boss_power_limit = 2707,

    //挖矿 - 会员特权次数不足
    mine_vip_point_faild = 2708,
    //挖矿 - 自动挖矿 空格子不足
    mine_grid_full_faild = 2709,
    //挖矿 - 背包不足
    mine_bag_faild = 2710,

    //验证码 - 无效的
    invalid_authcode = 2810,
    //验证码 - 该号无法获取
    invite_code_cant_get = 2811,

    //交易 - 申请成功
    trading_apply_success = 3901,
    //交易 - 申请失败
    trading_apply_faild = 3902,
    //交易 - 申请者等级不足
    trading_apply_oneself_level_faild = 3903,
    //交易 - 目标等级不足
    trading_apply_others_level_faild = 3904,
    //交易 - 申请者忙碌
    trading_apply_oneself_busy_faild = 3905,
    //交易 - 目标忙碌
    trading_apply_others_busy_faild = 3906,
    //交易 - 交易距离远
    trading_apply_distance_faild = 3907,
    //交易 - 目标下线
    trading_apply_offline_faild = 3908,
    //交易 - 同意交易
    trading_agree = 3909,
    //交易 - 取消交易
    trading_cancel = 3910,
    //交易 - 正在交易
    trading_underway = 3911,
    //交易 - 已经锁定
    trading_lock = 3912,
    //交易 - 交易成功
    trading_success = 3913,
    //交易 - 添加物品成功
    trading_add_item_success = 3914,
    //交易 - 添加物品失败
    trading_add_item_faild = 3915,
    //交易 - 删除物品成功
    trading_del_item_success = 3916,
    //交易 - 删除物品失败
    trading_del_item_faild = 3917,
    //交易 - 交易货币成功
    trading_currency_success = 3918,
    //交易 - 交易货币失败
    trading_currency_faild = 3919,
    //交易 - 背包满
    trading_bag_full_faild = 3920,
    //交易 - 非法
    trading_cannot = 3921,
    //交易 - 缺少金额不足
    trading_gold_lack_faild = 3922,
    //交易 - 缺少会员积分不足
    trading_vippoint_lack_faild = 3923,
    //交易 - 失败
    trading_faild = 3924,
    //交易 - 锁定
    trading_lock_success = 3925,
    //交易 - 自己交易的金额为0
    trading_oneself_money_faild = 3926,
    //交易 - 对方交易的金额为0
    trading_other_money_faild = 3927,

    //key提交错误
    key_faild = 4201,

    //帮会：创建成功
    guild_create_success = 4300,
    //帮会：创建失败
    guild_create_faild = 4301,
    //帮会：已提交申请，无法重复申请
    guild_apply_undo = 4302,
    //帮会：不能操作比自己级别高或相同的成员
    guild_dismiss_member_faild = 4303,
    //帮会：已存在帮会
    guild_role_existing = 4304,
    //帮会：操作超时
    guild_operation_timeout = 4305,
    //帮会：操作者不在线
    guild_role_offline = 4306,
    //帮会职位：vip要求
    guild_vip_level = 4307,
    //帮会：成员已经达到上限
    guild_member_full = 4308,
    //帮会：职位名额已满
    guild_post_full = 4309,
    //帮会：该职位冷却中
    guild_cooling = 4310,
    //帮会：邀请等级要求
    guild_invite_level = 4311,
    //帮会：红包已经在领取了
    guild_red_exist = 4312,
    //帮会：好战帮会已经达到上限
    guild_rival_number = 4313,
    //帮会：该帮会已经正在开战中
    guild_rival_begun = 4314,
    //帮会：该帮会已不存在
    guild_no_exist = 4315,
    //帮会：vip0不能创建红包
    guild_vip_level_1 = 4316,
    //帮会：vip1不能创建红包
    guild_vip_level_2 = 4317,
    //帮会：vip2不能创建红包
    guild_vip_level_3 = 4318,
    //帮会：帮会红包个数超上限
    guild_red_overflow = 4319,
    //帮会：帮会红包个数少于1
    guild_red_count_min = 4320,
    //帮会：帮会红包总金额不能少于1000万
    guild_red_gold_min = 4321,
    //帮会：帮会红包没有物品可以发放
    guild_red_empty = 4322,
    //帮会：红包超时
    guild_red_overtime = 4323,
    //帮会：不满足条件
    guild_unmet_limit = 4324,
    //帮会：每次捐赠间隔时间5分钟
    build_donate_cd = 4325,
    //帮会：打压行动未开启
    shame_stain_notopen = 4326,
    //帮会：提交请求重复
    shame_stain_repeat = 4327,
    // 帮会：昆仑神火升级已达上限
    guild_fire_lv_max=4328,
    // 帮会：不能点燃昆仑神火
    guild_fire_helped=4329,
    //帮会：字符串格式错误
    shame_stain_wrong_format = 4330,
    //帮会：帮会的镖车开通期内不能任命
    active_open_cant_appoint = 4331,
    //帮会仓库：仓库空间不足
    guild_warehouse_full = 4332,
    //帮会仓库：已经兑换了的帮会物品不允许再装卸
    guild_warehouse_limit = 4333,
    //解散中
    guild_dismiss_cd = 4334,
    //拒绝帮会邀请
    guild_invite_refuse = 4335,
    //帮会：已接受帮会战邀请，无法重复通知邀请
    guild_invite_agree = 4336,
    //帮会：镇妖台帮派筹备期，不能领取奖励
    guild_not_join_gcz = 4337,
    //帮会：只有会长才能领取帮派奖励
    guild_only_leader_get = 4338,
    //帮会：你没有获得镇妖台帮派奖励
    guild_not_join = 4339,
    //帮会：boss不存在
    guild_has_no_boss = 4340,
    //帮会：不能召唤镇妖台处于死亡状态的boss
    guild_fack_boss_is_die = 4341,
    //帮会：repetition_type类型设置无效
    guild_fack_boss_attack_count = 4342,
    //帮会：没有足够的召唤令
    guild_post_not_enough = 4343,
    //帮会：目标职位已达到禁止重复任职
    guild_post_can_not_resave = 4344,
    //帮会：镇妖台boss未死亡,您已无法扮演龙十三郎
    guild_post_boss_is_not_die = 4345,
    //帮会：不能召唤同一帮会镇妖台已击杀的boss
    guild_fack_boss_kill_other = 4346,
    //帮会：镇妖台帮派职位已满
    guild_post_enough = 4347,

    //除妖购买次数限制
    chu_mo_buy_count_limit = 4401,
    //称号活动中
    title_activiting = 4402,
    //天官收购次数限制
    tian_guan_buy_count_limit = 4403,

    //押镖 - 刷新失败 不满足条件
    yabiao_refresh_faild = 4501,

    //360奖励 - 配置错误
    privilege_360_award_config_error = 4601,
    //360奖励 - 奖励已领取
    privilege_360_award_received = 4602,
    //360奖励 - 奖励错误 - 未登录
    privilege_360_award_error_0 = 4603,
    //360奖励 - 奖励错误 - 未开通特权
    privilege_360_award_error_1 = 4604,
    //360奖励 - 奖励错误 - 特权过期
    privilege_360_award_error_2 = 4605,
    //360奖励 - 奖励错误 - api_result网关没返回
    privilege_360_award_error_3 = 4606,
    //360奖励 - 奖励错误 - 服务器id不符
    privilege_360_award_error_4 = 4607,
    //360奖励 - 奖励错误 - 用户区域id不符
    privilege_360_award_error_5 = 4608,
    //360奖励 - 奖励错误 - 玩家角色名称不符
    privilege_360_award_error_6 = 4609,
    //360奖励 - 奖励错误 - 玩家角色一级职业不符
    privilege_360_award_error_7 = 4610,
    //360奖励 - 奖励错误 - 玩家角色二级职业不符
    privilege_360_award_error_8 = 4611,

    //360奖励 - 加速奖励优惠
    pf_360_accelerate_config_error = 4612,

    //帮会 - 繁荣度 已经最大
    guild_dodonate_already_max = 4614,

    // 师徒 - 该角色冷却时间未过
    st_own_cd_invalid=4701,
    // 师徒 - 目标角色冷却时间未过
    st_target_cd_invalid=4702,
    // 师徒 - 拜师申请的师徒数量不够
    st_own_tudi_full=4703,
    // 师徒 - 目标拜师申请的师徒数量不够
    st_target_tudi_full=4704,
    // 师徒 - 收徒申请的师徒数量不够
    st_own_master_full=4705,
    // 师徒 - 目标收徒申请的师徒数量不够
    st_target_master_full=4706,
    // 师徒 - 已经有一个申请发送或接收未处理
    st_own_send_requesting=4707,
    // 师徒 - 目标已经有一个申请发送或接收未处理
    st_own_receive_requesting=4708,
    // 目标离线
    st_target_unline=4709,
    // 拜师收徒关系风被破坏
    st_have_relationship=4710,

    // 改名未找到道具
    role_rename_item_fail = 4711,

    //斩天关卡通关
    ward_finish = 4712,

    //神将镇关卡通关
    guild_boss_finish = 4713,

    // 37玩推荐玩家ID错误
    pt_37wan_config_err = 4714,
    // 玩家等级没有48
    pt_37wan_level_err = 4715,
    // 37玩新手礼包已经领取
    pt_37wan_already_get = 4716,

    // 顺网推荐玩家ID错误
    pt_shunwang_vip_config_err = 4717,
    // 玩家等级没有59
    pt_shunwang_vip_level_err = 4718,
    // 顺网VIP新手礼包已经领取
    pt_shunwang_vip_already_get = 4719,

    // 招聘机器人个数不足
    zp_lottery_count_lack = 4720,

    // 斩天开启时间未到
    tong_tian_tower_time_error = 4721,

    // 内功升级经验错误
    neigong_uplv_exp_error = 4722,
    // 修为点不足
    rebirth_cultivation_num_error = 4723,
    // 达到内功上限
    neigong_lvmax = 4724,
    //扶摇升级到上限
    wing_upgrade_req_Maxed = 4725,
    //金钱不足
    wing_upgrade_req_NotMoney = 4726,
    //个人资源不足
    wing_upgrade_req_NotRes = 4727,
    // 介绍人存在有效期,不允许帮会改名
    guild_create_rename = 4728,

    //苍龙大厅还未开启
    ronglu_not_open = 4802,
    //苍龙大厅荣誉不足
    ronglu_not_enough = 4803,
    //拍卖成功
    ronglu_on_time = 4805,

    //拍卖物品不存在
    auction_non_existent = 4901,
    //拍卖时竞拍价发生变化
    auction_price_change = 4902,
    //当前金币不足，无法出价
    auction_gold_empty = 4903,
    //当前魔石不足，无法出价
    auction_money_empty = 4904,
    //出售物品的个数已满
    auction_count_full = 4905,

    //个人活跃度已经上限
    active_value_no_more = 5000,
    //活跃度奖励已领取
    active_award_receive = 5001,
    //该奖励不是这一档的
    active_award_no_week_value = 5004,
    //您已被列入通缉名单,捕头会追捕您的
    active_red_name = 5005,
    //您的活跃度不满足领取要求,请继续努力哦
    active_get_award = 5006,
    //活动已经结束
    active_on_time = 5007,
    // 活动没有开启
    active_open = 5008,
    //道具使用当天有次数限制
    item_use_limit = 5009,
    //红色通缉令不足
    citizen_red_empty = 5010,
    //处于红名状态1分钟内不允许删除红名令
    citizen_red_cdtime = 5011,
    //不是vip不允许删除红名令
    citizen_red_no_vip = 5012,
    //今日已经领取
    citizen_red_has_get = 5013,
    //达到洗红名上限
    citizen_red_count = 5014,
    //副本不存在或队伍角色不符或队伍不存在
    team_clone_err = 5015,
    //传送中不能进入副本
    team_clone_at_trans = 5016,
    //经验仙露使用已经达到上限
    exp_xiuwei_shenlu_max_count_exp = 5017,
    //修为仙露使用已经达到上限
    exp_xiuwei_shenlu_max_count_xiuwei = 5018,
    //当前地图不能组队副本飞入
    team_clone_move_map_err = 5019,
    //组队副本结伴飞失败
    team_clone_pair_move_err = 5020,
    //两宝石位置相同
    move_gem_pos_identical = 5021,
    //物品回收已经达到经验上限
    item_recycle_exp_upperlimit = 5022,
    //交易：交易失败-包裹已满
    trade_item_add_full_faild = 5023,
    //同时只能进入一种活动
    active_already_in_map = 5024,
    //霸主剩余次数不足
    sha_cheng_apply_miss = 5025,
    //绑定密码已经存在
    money_bind_err = 5026,
    //您已申请过该装备的炼化，请等待炼化结束后再进行操作
    Dai_lian_err = 5027,
    //用户已经存在
    login_register = 5028,
    //不满足霸主挑战的等级和职业要求
    sha_cheng_cant_apply = 5029,
    //炼化开始
    dai_lian_start = 5030,
    //炼化完成
    dai_lian_complete = 5031,
    //账号被封
    login_seal = 5032,
    //组队副本加入队伍，由于您的转生等级不符合要求，无法执行此操作
    team_clone_jon_team_err = 5033,
    //装备精炼电脑结算
    item_recycle_jinglian = 5034,
    //装备强化电脑结算
    item_recycle_qianghua = 5035,
    //当天已经使用过该道具了
    today_already_use_the_item = 5036,
    //卧龙大典锁定时间了
    wo_long_da_dian_lock = 5142,
    //卧龙山庄-结盟数量已满，不能继续结盟
    wlsz_alliance_limit = 5143,
    //卧龙山庄-对方不在线
    wlsz_alliance_target_offline = 5144,
    //目标正在跨服中
    target_crossing = 5145,
    //你的卧龙山庄攻守概率低于对方，请再接再厉
    wlsz_alliance_lose = 5146,
    //卧龙结盟已经关闭
    active_not_open = 5147,
    //自动匹配失败
    match_invitation_fail = 5148,
    //对方不在队伍中
    match_invitation_no_team  = 5149,
    //对方超时
    match_invitation_role_outLine = 5150,
    //自己已经拥有队伍
    match_invitation_target_in_team = 5151,
    //自己不接受请求
    match_incitation_refuse_invite = 5152,
    //由于双方转生等级不同，无法进行匹配
    match_invitation_patagraph_discrepancy = 5153,
    //由于幻化等阶为最高阶位，不能进行此操作
    match_invitation_patagraph_max = 5154,
    //由于幻化等阶为初始阶位，不能进行此操作
    match_invitation_patagraph_min = 5155,
    //您已经加入了，不能重复进入
    //对方队员列表中已经有你了
    team_clone_pairing_join_err=5170,
    //对方已经不在队伍中
    team_clone_pairing_yaoqing_err=5171,
    //对方已经和其他队员一起匹配
    team_clone_pairing_yaoqing_err1=5172,
    //你已经，被邀请过了
    team_clone_pairing_join_err1=5173,
    //当前位置不允许切换到同线
    transfer_cross_map_to_normal_map_err=5174,
    //发起跨服匹配失败，玩家转生等级过低
    cross_area_not_open = 5175,
    //超过每日匹配使用
    match_invitation_touxiang_early = 5176,
    //冷却时间CD
    match_invitation_touxiang_cd = 5177,

    //该等阶对装备等级没有限制(允许强化更高等级装备)
    equip_streng_currency = 6001,
    //强化及精炼等阶对装备等级进行限制
    equip_streng_full_level = 6002,
    //装备强化材料不足
    equip_streng_material = 6003,
    //装备强化触发暴击
    equip_streng_crit = 6004,
    //英雄主公 携带技能：等级不满足
    skill_Lv_dissatisfy = 6005,
    //主公当前技能已有该英雄
    hero_already_select = 6006,
    //该英雄无法被锁定
    hero_lock_err = 6007,
    //该功能未开启
    hero_func_not_open = 6008,

    //行动力不足
    physical_power_not_enough=7001,
    //前一难未击杀,今天就无法进行后一难
    jiulong_prev_lv_not_pass=7002	,
    //斩龙坛内才能发动撞击
    jiulong_not_in_battle=7003,
    //不存在该等级的龙门炼狱信息
    jiulong_no_such_level=7004,
    //您的时空神钥已过期
    jiulong_time_out=7005	,
    //预购已购买,不允许重复购买
    preorder_has_bought=7006,
    //访问金额校验不通过,预购失败 ;请求预购的充值金额和服务器的充值金额不符
    preorder_money_leak=7007,
    //预购已经超过时限
    preorder_timeout=7008,
    //预购信息记录不存在
    preorder_not_buy=7009,
    //玩家已领取过预购奖励
    preorder_got=7010,
    //功能未开启
    preorder_func_open=7011,
    //领取者充值时间先于预购者充值时间，无法领取
    preorder_too_early=7012,

    //该留言不存在
    friendroom_not_info=8001,
    //该留言已经删除
    friendroom_del_not_info=8002,
    //你已经赞过了
    friendroom_already_praise=8003,
    //不能留言自己的个人空间
    friendroom_oneself_message=8004,
    //斗篷已达最高等级
    cloak_level_leak=8005,
    //符文精华已达上限
    equip_benison_maxed=8006,
    //操作失败，无效请求物品类型
    invalid_item_type=8007,
    //符文穴位精华类型错误
    invalid_essence_type=8008,
    //无效的升级等级对应属性
    invalid_dragon_soul_lv_attr=8009,
    //无效的请求指令
    invalid_dragon_soul_lv=8010,
    //炎汐不足
    need_essence_insufficient=8011,
    //功能未开启
    func_no_open=8012,
    //该英雄已经开放
    book_soul_exist=8013,
    //该英雄开始次数已达上限
    book_soul_mission_count_max=8014,
    //"选择的特权已存在"
    has_seven_days_privilege=8015,
    //"选择的特权不存在"
    no_seven_days_privilege=8016,
    //"特权已过期"
    seven_days_privilege_timeout=8017,
    //"一天只能领取一次"
    once_day_get_once_award=8018,
    //"该任务不存在
    no_mission_id=8019,
    //"该任务尚未完成"
    mission_no_complete=8020,
    //"任务进行中不能继续接取高级整理任务"
    no_progress_mission=8021,
    //无需接取任务
    no_accept_mission=8022,
    //无法领取奖励
    no_can_get_mission_award=8023,
    //荫众已完成无法领取奖励
    meng_zhong_buy_count_limit=8024,
    //英雄台已完成无法领取奖励
    hero_trial_buy_count_limit=8025,
    //不满足英雄台召唤次数,无法领取奖励
    hero_trial_summon_count_leak=8026,
    //找不到该监狱信息
    not_found_lianhun_Piece_Position_id=8027,
    //血量补充cd时间
    recover_hp_cd=8028,
    //您已经满血了
    role_hp_full=8029,
    //金钱已达上限
    add_money_beyond_max_num = 8030,
    //0归来有礼内部系统异常
    warriors_return_not_open = 8031,
    //0归来有礼已开服未满X天
    warriors_return_open_days_dissatisfy = 8032,
    //0归来有礼已领取
    warriors_return_login_award_already_get = 8033,
    //0归来有礼累计充值已领取
    warriors_return_grand_total_techarge_award_already_get = 8034,

    //删除留言数量已满
    delete_leaving_message = 8041,
    //非vip留言信息已满
    not_vip_way_leaving_message = 8042,
    //留言信息已满
    leaving_message_arrive_limit = 8043,
    //历史消息已请求
    already_send_out_request = 8045,

    //个人副本，无法自动跟踪这个目标点
    personal_copy_unable_track = 8046,

    //除妖，秘术灵元，英靈殿，连斩活动状态无法进入他人个人空间进行切换5001004
    this_activity_prohibit_switching_state=8100,
    // 当天火龙已攻击次数已达上限
    fiery_dragon_count_full=8101,
    // 默认提交的任务进度是已达到的进度
    mission_progress = 8102,
    // 非法的传送点（可能为配置错误）
    invalid_enter_id = 8103,

    //刷新失败 次数上限
    no_refresh = 8104,

    //进入次数不足
    enter_count_not_enough = 8105,

    //该宝箱已经领取
    already_received_this_box = 8200,

    //捡膜拜活动-角色购买次数达到上限
    quan_min_tu_mo_buy_count_limit,

    //角色货币不足
    currency_not_enough,

    //数据错误
    shenwu_data_err=8300,
    //学习技能达到上限
    shenwu_has_max_skill,
    //已达学习上限
    shenwu_daily_max,
    //没有找到技能
    shenwu_skill_not_found,
    //积分不足
    integral_insufficient=8304,

    //对方没开启该功能
    target_func_no_open = 8305,
    //每日收集上限
    collect_count_full,

    //账号验证-失败
    login_err=10001,
    //外网测试-未开放
    outer_net_verification_unqualified,
    //账号封停
    verification_blockade_account,
    //请选择方向
    not_explicit_direction,
    //请先领取当前奖励
    please_receive_the_current_award,
    //您的救龙坛体力已满
    jiu_long_power_full,
    //超时了
    timeout,
    //您还有行动力没领取
    have_to_receive_power,

    //没有需要购买的预购

    preorder_buy,

    //您已经领取过奏折，无法领取传家奇宝

    qiyuan_select_item_fail=10100,

    //祈福次数不足
    praying_frequency_insufficient,

    //开服特惠-已超过领取时限
    open_service_timeout,

    //今日已购买
    today_buy_count_limit,

    //最大购买次数已达
    lifetime_buy_count_limit,

    //使用道具已达上限
    today_use_count_full,


    //角色属性修改失败
    modify_role_attr_fail=10106,
    //英雄属性修改失败
    modify_hero_attr_fail=10107,

    //开服特惠-充值不足
    open_service_insufficient=10108,

    //采集中
    in_collect=10109,

    //龙魂锁定已满
    dragon_soul_lock_count_max=10110,

    //无需祈灵
    not_baptize=10111,

    //珠灵已满级
    zhu_ling_lvmax=10112,

    //服务器连线状态不允许拾取
    role_point_not_in_drop_out_point ,
    //防沉迷状态不能拾取
    wallow_state_not_pickup,
    //绑定魔石已达上限
    coupon_upper_limit_value,
    //传送器材料不足
    no_transfer_stone,

    //已有镖车无法接取
    have_biao_che,
    //押镖次数已满
    ya_biao_count_limit,
    //还有镖车的新手镖车不能升级
    biao_che_level_max,
    //今日刷橙镖已达上限
    biao_che_refres_count_limit,

    //还没有加入帮会
    not_guild,

    //当前-霸主仓库、霸主应战令、霸主包裹 存储的帮会名称与自己的当前帮会名称不一致
    not_int_same_guild,

    //达到副本最大等级，无法进入
    cannot_enter_map,

    //当前押镖等级达到可达最大的等级
    biao_che_level_maxr,
    //不是队长
    not_leader,
    // 登录天数不足
    login_days_insufficient,
    //奖励已经获取
    login_award_already_get,
    //副本等级达到上限无法开启
    team_transcript_not_kick,
    //不在审核名单
    not_in_audit_list,
    //在副本匹配中
    in_team_transcirpt_match,

    //未激活计时器
	clock_no_activate,
    //计时器等级已达上限
    clock_level_overflow,
    //计时器今日已经升级
    clock_already_upGrade,

    //10134 当前水晶生产不允许采集
    cannot_collect,
    //10135 玄灵圣战王城调整成世界地图上存在的000 未开启
    storm_castle_not_open,
    //10136 正在占领皇陵阵营长度必须符合配置
    have_been_occupying,
    //10137 普通宝箱背包已满
    ordinary_box_full,
    //10138 无帮会采集任务
    no_guild_collecti_mission,
    //10139 没有烟花
    no_fireworks,

	// 10140 个人副本-占旗副本-本服无人占领时无法复活
	zhan_qi_no_hold_no_relive,
    // 10141 没处于攻击状态
    have_not_atk_state,
    // 10142 技能是被动技能，不能释放
    skill_release_type_is_passive,
    // 10143 角色已经死亡
    role_is_dead,
    // 10144 技能熟练度不足
    skill_proficeiency_not_enough,
    // 10145 skillId 与表格中的skillId不匹配
    skillId_mismatching_table_skillId,
    // 10146 职业不匹配
    job_mismatching,
    // 10147 不在攻击范围内
    not_in_attack_range,
    // 10148 未完成
    uncomplete,
    // 10149 英雄功勋不足
    hero_level_dissatisfy,
    // 10150 英雄转生等级不足
    hero_relevel_dissatisfy,
    // 10151 英雄攻击力不足
    hero_attack_dissatisfy,
    
    //  10152 私人头目 - 没有试炼令
    private_boss_no_card,
    //  10153 私人头目 - 已达到击杀上限
    private_boss_kill_limit,
    //  10154 私人头目 - 怪物还不可刷新
    private_boss_not_refresh,
    
    // 10155 达到等级上限无法继续升级
    role_level_full,
    // 10156 物品已锁定
    item_lock,
    // 10157 物品CD中
    item_cd,
    // 10158 该物品已超过使用期限
    item_limit_time,
    // 10159 使用道具未达到最低等级
    use_item_level_min_limit,
    // 10160 使用道具超过最高等级
    use_item_level_max_limit,
    // 10161 无法使用
    use_item_limit,
    // 10162 该地图不能使用此道具
    use_item_map_limit,
    // 10163 使用道具 - 类型不匹配 - 累加计数
    use_item_type_not_match_count,
    // 10164 使用道具 - 使用道具数量超过上限
    user_item_use_num_limit,
    
    
    //10165 脉冲等级已达到上限
    god_pulse_level_full,
    //10166  脉冲值不足
    god_pulse_val_insufficient,
    //10167 兑换次数不足
    god_pulse_val_exchange_count_insufficient,
    //10168 购买兑换次数不足
    god_pulse_val_buy_exchange_count_insufficient,
    //10169 神格等级已达到上限
    godhood_level_full,
    // 10170 - 圣龙精华兑换次数不足
    saint_dragon_currency_exchange_count_insufficient,
    // 10171 - 圣龙精华数量已达到上限
    saint_dragon_currency_full,
    // 10172 - 进入地图 - 装备评分不足
    enter_map_no_suit,
    // 10173 - 神装升级等级已达到上限
    smlet_god_level_full,
    // 10174 - 神格等级未达到要求
    not_enough_godhood_lv,
    // 10175 - 重复结算
    artifact_no_rebate,
    // 10176 - 装备已经结算，不能再分解
    artifact_already_rebate,
    // 10177 - 神器不存在
    artifact_data_err,
    // 10178 - 神器已激活，不能再使用
    artifact_already_active,
    // 10179 - 神器激活时间错误
    artifact_time_err,
    // 10180 - 组队ID无效
    invalid_team_id,
    // 10181 - 装备回收玩家日常任务已达到上限
    equip_recycl_mission_count_max,
    // 10182 - 未在首充时间领取
    get_award_not_time,
    // 10183 - 首充奖励活动未开启
    first_recharge_not_open,
    //10184 - 裂变之灾不支持扫荡
    lie_bian_zhi_zai_sao_dang_no_sweep,
    //10185 - 激活类型匹配错误
    head_activate_type_mismatching,
    //10186 - 荣耀商店周购买次数已满
    honor_mall_weekly_buy_count_full,
    //10187 - 荣耀商店日购买次数已满
    honor_mall_day_buy_count_full,
    //10188 - 跨服服务禁用
    cross_service_forbid,
    // 10189 - 装备强化位置错误
    invalid_intensify_pos,
    // 10190 - 未找到穿戴的装备
    not_found_dress_equip,
    // 10191 - 印记强化达到上限
    seals_intensify_level_full,
    // 10192 - 神纹强化达到上限
    shen_wen_level_full,
    // 10193 - 神纹无法锁定
    cannot_lock,
    // 10194 - 匹配不到对应的神纹属性
    invalid_shen_wen_attr_table_id,
    // 10195 - 本月返利达到上限
    condumption_retun_limit_day,
    //10196 - 技能cd冷却中
    skill_cd_err,
    //10197 - 运镖车爆金币
    dart_car_explosion,
    //10198 - 资源找回中的资源已经不够
    resource_back_insufficient,
    //10199 - 降幡，送裙子成功
    dart_car_submitting_ok,
    //10200 - 今日已送满
    dart_car_submitting_count_full,
	//10201 - 没有足够的魔灵值
    mo_ling_val_not_enough,
    //10202 - 未达到前一等级
    before_level_not_enough,
    //10203 - 技能距离检查失败
    user_skill_distance_check_fail,
    //10204 - mp值不够释放技能
    mp_not_enough,
    //10205 - 技能未学习
    skill_did_not_study,
	// 10206 - 无效魂牌位置
	invalid_hun_pai_solt,
	//10207 - 此魂牌部位没有装备
    hun_pai_solt_item_null,
	//10208 - 魂牌等级已达上限
	hun_pai_level_full,
	//10209 - 转生等级已满
    new_leve_r_full,
    //10210 - 未招募战宠
    no_mars_pet,
    //10211 - 无效特权id
    no_privilege_id,

    //10212 - 无效物品功能类型
    invalid_item_function_type,

    //10213 - 修改宠物属性失败
    modify_mars_pet_attr_fail,

    //10214 - 条件事件不满足
    condition_no_meet,

    //10215 - 任务已经提交过，不能重复提交任务
    mission_has_submited,

    //10216 - 已在召唤逆易师中
    can_not_shun_yi,
    //龙魂等级到上限
    dragon_spirit_lv_max,
    //龙魂突破等级到上限
    dragon_spirit_breach_max,
    //龙脉突破等级到上限
    dragon_vein_lv_max,
    //龙魂突破等级还不够
    dragon_spirit_breach_not_enugh,
    //龙魂等级不够
    dragon_spirit_lv_not_enough,
    //转盘次数不足
    turntable_num_lack,
    //转盘消耗不足
    turntable_cost_lack,
    //转盘奖励全部抽取完
    turntable_all_get,
    //宝箱的限时时间已到 已转化为普通宝箱
    collect_box_timelimit,
    //提交任务 - 物品位置无效
    invalid_item_position,
    //品级不是 普通宝箱
    item_type2_not_super_collect_box,
    //超级宝箱剩余百分比超过配置值  无法兑换
    super_collect_box_open,
    //超级宝箱剩余百分比低于配置值  无法兑换
    super_collect_box_not_open,
    //龙神 - 无效的膜拜类型
    dragon_god_invalid_worship_type,
    //龙神 - 膜拜次数已到上限
    dragon_god_worship_count_limit,
    //龙神 - 尚未膜拜
    dragon_god_no_worship,
    //龙神 - 领取膜拜奖励异常
    dragon_god_get_award_error,
    //点赞成功
    praise_ok,
    //三世轮回- 充值不足无法召了
    sxjt_batch_num_not_enough,
    // 三世轮回- 次数已满无法召了
    sxjt_enter_num_not_enough=10237,
    //奇缘 - 领取奏折奖励失败
    qiyuan_get_award_fail,
    //奇缘 - 非法的时间戳
    qiyuan_time_error,
    //圣龙精华过期
    saint_dragon_spirit_timeout,
    //圣龙精华过期
    dragon_breach_lv_not_enough=10250,
    //进入游戏失败
    enter_game_failed,
    //角色开始连接逻辑服务器失败
    cross_connect_logic_server_failed,
    //跨服异常退出
    cross_role_exit,
    //根据连接ID找不到对应的级别
    not_found_user_by_net_session,
    //账号长度名称太长
    account_id_length_too_long,
    //重新登录
    account_relogin,
    //异常抛出
    exception_throw,
    //签名验证失败
    sign_verify_err,
    //不在白名单之内
    not_in_the_white_list,
    //登录超时
    login_timeout,
    //其他用户尝试登录本账号
    other_user_try_to_login_account,
    //网关强制退出
    gate_force_exit,
    //正常退出
    normal_exit,
    //跨服活动时间以至结束
    cross_activity_is_over,
    //长期没有操作关闭连接
    connect_closed_by_no_operation_long_time,
    //接收到的消息为空
    recieve_msg_is_null,
    //未定义的协议
    protocol_id_not_regist,
    //用户关闭客户端
    user_close_client,
    //人物已在游戏中
    select_role_already_in_game,
    //人物id不合法
    select_role_id_is_invalid,
    //随机生成用户名生成失败
    create_role_failed,
    //gm踢出
    kick_by_gm,
    //账号被封停
    account_forbid,
    //服务器关服
    close_server_command,
    //逻辑服异常退出
    logic_exception,

    //签到奖励 - 今天已经签到
    sign_day_today_signed=10300,
    //签到奖励 - 签到配置未找到
    sign_day_sign_config_not_found=10301,
    //签到奖励 - 奖励物品类型错误
    sign_day_lost_award_type=10302,
    //签到奖励 - 累计签到表格错误
    sign_day_total_table_error=10303,
    //签到奖励 - 累计签到天数不足
    sign_day_total_day_not_enough=10304,
    //签到奖励 - 累计签到天数不足
    sign_day_total_award_already_get=10305,

    //大厅金币 - 配置错误
    award_hall_online_cfg_error=10306,
    //大厅金币 - 时间错误
    award_hall_online_time_error=10307,
    //大厅金币 - 大厅金币登录表格错误
    award_hall_table_error=10308,
    //大厅金币 - 网页后台操作的返还次数错误
    award_hall_back_count_error=10309,
    //大厅金币 - 网页后台操作的返还类型错误
    award_hall_back_cost_type_error=10310,

    //冲级奖励 - 冲级奖励表格错误
    level_reach_award_id_err=10311,
    //冲级奖励 - 冲级奖励已经被领取
    level_reach_award_already_get=10312,
    //冲级奖励 - 冲级奖励等级太低
    level_reach_award_lv_low=10313,

    // 战斗 - 未找到攻击者
    fight_atker_not_found=10400,
    // 战斗 - 未找到防御者
    fight_defer_not_found=10401,
    // 战斗 - 未找到技能信息
    fight_skill_info_not_found=10402,
    // 战斗 - 计算无法处理的攻击力（攻击力为0）
    fight_atk_val_is_zero=10403,

    // Boss击杀奖励 - 已经被领取过了
    boss_award_already_get_award=10450,
    // Boss击杀奖励 - 击杀奖励表格错误
    boss_award_table_error=10451,
    // Boss击杀奖励 - 击杀奖励表格长度错误
    boss_award_table_length_error=10452,

    // 神印系统 - (竞技场挑战)无法获取到角色信息
    boss_seal_get_role_com_fail=10470,
    // 神印系统 - 配置表有误
    boss_seal_get_table_error=10471,
    // 神印系统 - 获取神印失败
    boss_seal_get_award_fail=10472,
    // 神印系统 - 获取神印积分失败
    boss_seal_get_score_fail=10473,

    // 月卡 - 月卡不存在此卡产品
    privilege_card_card_not_found=10480,
    // 回收积分不足
    not_enough_recycle_score=10481,
    //邦定魔石已达上限
    money_upper_limit_value=10482,
    //角色等级超过副本上限
    role_lv_exceed_map_max_lv=10483,
    //三世轮回快速完成vip不足
	sxjt_quick_complete_vip_not_enough,
    //商城货币不足就说
    mall_not_same_item_id,
	//vip成就等级不足
	not_enough_vip_achi_lv,
    //剩余时间不足
    not_enough_time,
    //采集完成
    collect_complate,
    //活动正在进行无需激活
    invest_gift_active_already,
    //领取结束时间超过
    invest_gift_getaward_outtime,
    //领取正在进行无需再次领取
    invest_gift_getaward_already,
    //没有参加活动
    invest_gift_no_active,
    //奖励已经领取
    award_already_get,
    //无奖励可领取
    no_award,
    //符文精华已达上限
    fu_wen_level_full,
    //此符文穴位没有符文
    fu_wen_solt_item_null,
    //无效符文位置
    invalid_fu_wen_solt,
    //符文精华部位和主部位符文相同
    move_fuwen_pos_identical,
    //该战宠为主公战宠，不允许被分解
    no_can_pickup_item ,
    //材料不足，无法再次合成
    compound_item_material_not_enough,
    //道具ID不正确
    item_id_invalid,
    //刷新糊了
    refresh_failed,
    //当日次数已满
    energy_full,
    //该项功能已激活
    already_activated,
    //功能未开启
    mission_no_open,
    //任务已完成
    mission_already_complete,
    //今日购买次数上限
    buy_times_upper_limit,
    //强化等级不成功
    war_equip_upgrade_sotl_max,
    //开服阵装等级已达满级，无法再进一步开服阵装等级
    war_equip_level_full,
    //升级的开服阵装已经不能再次升级
    war_equip_upgrade_order_err,
    //所有开服阵装等级数量都未达到
    war_equip_all_level_insufficient,
    //开服战印等级已达到满级，无法再进一步开服战印等级
    war_imprint_level_full,
    //占卜次数上限
    war_imprint_quenching_level_full,
    //开服战魂等级已达满级，无法再进一步开服战魂等级
    war_soul_level_full,
    //提升等级所消耗的战魂经验不足
    war_soul_exp_insufficient,
    //酒馆兑换所需的材料不足
    quan_min_yin_jiu_change_box_not_enough,
    //跨服不能使用道具
    cross_item_can_not_use,
    //不能点燃两次
    guild_fack_boss_has_resave,
    /// <summary>
    /// This value is one more than guild_fack_boss_has_resave. Moving it, or adding a member above
    /// it without an explicit value, changes the number it is matched against.
    /// </summary>
    guild_fack_boss_not_time,
    //装备卷轩积分不足
    zhuang_bei_juan_xuan_ji_fen_bu_zu,
    //斩天奖励道具不足
    tower_not_enough,
    //扫荡进行中
    sweep_ing,
    //扫荡道具不足
    sweep_not_enough,
}

}
