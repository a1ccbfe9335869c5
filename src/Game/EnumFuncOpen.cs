namespace Game
{
    /// <summary>
    /// Ids are grouped by thousand or hundred into feature families, e.g. 10001 to 10011 for role
    /// and 10301 to 10307 for forge; new sub-features take the next free number inside their
    /// family.
    /// </summary>
    public enum EnumFuncOpen : int
    {
        /// <summary>
        /// This id lies outside every other block and comes before role.
        /// </summary>
        limit_time_mission = 2008,
        role = 10001,
        nei_gong = 10002,
        rebirth = 10003,
        fashion = 10004,	//角色 - 时装
        title = 10005,	//角色 - 称号
        gem = 10006,	//角色 - 宝石
        relic = 10007,	//角色 - 圣物
        lian_hun = 10008,     //角色 - 炼魂
        upgrate = 10009,	//角色 - 神装强化
        godhood  = 10010,	//角色 - 神道
        role_awaken = 10011,	//角色 - 觉醒

        skill = 10201,	//技能

        forge = 10301,	//锻造
        forge_equip_strengthen = 10302,	//锻造 - 强化
        forge_strengthen_change = 10303,	//锻造 - 强化转移
        forge_equip_refine = 10304,	//锻造 - 精炼
        forge_refine_recycling = 10305,	//锻造 - 精炼回收
        forge_equip_herostrengthen = 10306,	//锻造 - 女神强化
        equip_refine = 10307,	//锻造 - 装备精炼

        artifact = 10401,	//超神
        artifact_yu = 10402,	//超神 - 玉
        artifact_stone = 10403,	//超神 - 石
        artifact_soul = 10404,	//超神 - 魂
        artifact_ruyi	=	10405,	//超神 - 如意

        /// <summary>
        /// The comment on wing names the same feature family as hun_pai and talent, and godPulse
        /// sits inside that block.
        /// </summary>
        wing = 10501,	//魂妖
        godPulse = 10502,  //神脉
        hun_pai = 10503,	//魂妖 - 魂牌
        talent = 10504,     //魂妖 - 天赋

        official = 10701,	//官衔
        guild = 10801,	//工会
        achievement = 10901,	//成就

        auction = 11001,	//拍卖行
        bag = 11101,	//背包
        team = 11201,	//队伍
        item_compound = 11301,	//物品合成
        equip_compound = 11302,	//装备合成
        item_resolve = 11303,	//分解
        fuwen = 11304,      //符纹
        fuwen_lianzhi = 11305,  //符纹炼制
        friend = 11401,	//好友
        mail = 11501,	//邮件
        setting = 11601,	//设置
        chat_current = 11701,	//当前频道
        chat_team = 11702,	//队伍频道
        chat_guild = 11703,	//工会频道
        chat_world = 11704,	//世界频道
        chat_secret = 11705,	//密语频道
        chat_system = 11706,	//系统频道
        trade = 11801,	//交易
        ranking = 11901,	//排行榜
        /// <summary>
        /// warriors_return at 12000 falls between ranking 11901 and social 12001 rather than at a
        /// family start.
        /// </summary>
        warriors_return = 12000,	//勇士归来

        /// <summary>
        /// social and friend 11401 both carry a friends label but are separate ids, so each is
        /// unlocked on its own.
        /// </summary>
        social = 12001,	//好友

        tostrong = 13001,	//变强
        tostrong_role = 13002,	//变强 - 角色
        tostrong_hero = 13003,	//变强 - 女神
        tostrong_intro = 13004,	//变强 - 功能说明

        //福利
        award_lobby = 20001,	//福利大厅
        award_sign = 20002,	//签到
        award_online = 20003,	//在线奖励
        award_fifteen = 20004,	//连续十五天登录
        award_code = 20005,	//激活码
        award_res_back = 20006,   //资源找回
        award_renew = 20007,	//续费
        award_seven_privilage = 20008,//7日特权
        award_praying = 20009,     //祈福奖励
        foundation_level = 20010,  // 开服基金
        quanmin_changename = 20011,	//全名改名

        //特遣
        mission_chu_mo = 20101,	//除魔
        mission_cheng_zhang = 20102,	//成长

        expcult = 20201,	//经验修炼

        daily = 20301,	//日常

        atk_city = 20401,	//攻城

        //资源
        storehouse = 20501,	//资源仓库
        exchange_equip = 20502,	//装备兑换
        integral = 20503,	//兑换商店

        recharge_first = 20601,	//首冲
        recharge_daily = 20602,   //每日特惠
        prosperity = 20701,	//繁荣度

        privilege_card = 20801,//特权卡

        boss = 20901,	//世界BOSS

        mall = 21001,	//商城
        open_server = 21201,	//开服活动
        download = 21301,	//下载码
        gang_task = 21401,	//公会任务
        offline = 21501,   //离线内测
        merge_server = 21601,	//合服活动

        celebration = 21701,	//庆典活动
        /// <summary>
        /// wonderful at 21801 and jingcaihuodong at 70020 carry the same label but are different
        /// ids.
        /// </summary>
        wonderful = 21801,    //精彩活动（飞跃剧情，重生剧情......）
        playdice = 21901,	//抈骰子
        cross_server = 22001,	//跨服活动（3v3）
        cross_3v3 = 22002,	//三V三活动（bi盟乱战跨服模式）
        seven_day_carnival = 22101,	/*七日嘉年华*/
        tomorrow_gift = 22201,	/*特惠礼包*/
        world_boss_reward = 22301,	/*世界boss奖励*/
        mars = 22401,	// 火星时空
        supervalue = 22501,	// 至尊礼包
        new_artifact = 22601,	// 新超神
        shengyin = 22701,	// 圣龙秩序
        vip_notice = 22801,  //惩罚
        mzborder_cross = 22901,   //魔族边境，跨服

        nitiwogai = 30001,	//泥土瓦盖
        cai_liao_fu_ben = 30101,	//彩箫声园
        /// <summary>
        /// The label on this member names a different feature from its name.
        /// </summary>
        mission_wa_kuang = 30201,	//双倍押镖（假设中，改名待定）
        rad_packet = 30301,	//红包
        exp_refine = 30401,	//经验熔炼
        gang_competition = 30501,	//公会战
        zu_dui_shao_zhu = 30601,	//组队扫荡
        tongtian = 30701,	//通天神塔
        friend_call = 30801,	//召唤好友
        enemy_find = 30901,	//查找仇人
        team_platform = 31001,	//组队平台
        mission_wo_long_fu_mo = 31101,	//卧龙伏魔
        supremacy_treasure = 31201,	//至尊宝库

        relic_online = 31301, //离线收益

        ya_biao = 31401,  //帮会护送


        /// <summary>
        /// The ids from here to 49001 are sparse and leave gaps between families.
        /// </summary>
        smlet_god = 40211,   //神铸

        war_equip = 40301,  // 战装

        /// <summary>
        /// Hero feature ids run 42001 to 42015 in one contiguous block.
        /// </summary>
        hero_zhuling = 42001,// 女神助灵
        hero_cloak = 42002,// 女神披风

        hero_rebirth = 42003,	//女神转生
        role_warrior_soul = 42004,//战魂
        hero_back_room = 42005,//女神秘密训练场
        hero_shilian = 42006, //女神试炼
        hero = 42007, //女神
        hero_transfer= 42008,//女神传承
        hero_god_weapon = 42009,  //神宠武器
        hero_holy_beast = 42010, //神宠圣印
        hero_sky_book= 42011,//女神天书
        hero_wing = 42012, //神宠翅膀
        hero_god = 42013, //女神神装
        hero_gem = 42014, //女神宝石
        hero_toughen = 42015, //女神毅力


        jiulong = 43001, //九龙
        miwangmushi = 43002, //迷王
        preorder = 44001, //预约
        make_exp = 45001, //千锤百炼
        mall_score = 46001, //积分

        invest = 47001,  //投资计划

        ring = 49001, // 戒指
        shen_wu = 51001, //龙神
        lie_mo_huan_yu = 51010, //猎魔幻羽

        energy = 52001, //元灵

        equip_recycl_mission = 55001,//装备回收副本
        rolegroupup = 60001,//团队养成-角色
        herogrowup = 60002,//团队养成-女神
        socialcontact = 60003,//社交
        equip_vice = 60004,//副装
        equip_vice_tanlang = 60005,//副装-弹琅
        equip_vice_jumen = 60006,//副装-橘门
        equip_vice_lucun = 60007,//副装-辘存
        suit_equip_skill = 60008,//散件装-套装技能
        mausoleum_historical_site = 70001,//乱天陵古墓遗址
        hero_adytum = 70002,//女神密殿
        dragon_soul = 70003,//龙魂
        dragon_worship = 70004,//魔血膜拜
        mzborder = 70005,//魔族边境
        boss_first_kill = 70008,   //世界boss首杀

        /// <summary>
        /// The 70000 block has gaps at 70006, 70007, 70009 to 70013, 70018, 70029, 70037, 70039 and
        /// 70040.
        /// </summary>
        destiny_turntable = 70014,//命运转盘
        authcode = 70015,//序列号
        foundation_cycle=70016,//开服循环
        doushouchang=70017,//斗兽场
        yao_qi_shan=70019,//妖气山
        jingcaihuodong= 70020, //精彩活动
        treasure_open=70021,//寻宝
        equip_recycle=70022,//装备回收
        returndiamond=70023,//返钻
        god_gold_exchange=70024,//折算神铸材料
        saint_dragon_currency=70025,//圣龙币兑换
        /// <summary>
        /// This id and several after it share names with daily activity ids but use the 70000
        /// numbering, so they do not match EnumDailyActivityID values.
        /// </summary>
        qiu_mo_zhi_lu = 70026,//泥土瓦盖-求魔之路
        tian_jiang_hong_fu = 70027,//天降鸿福
        shou_wei_meng_zhong = 70028,//守卫萌众
        yuan_gu_shen_dian = 70030,//元古圣殿
        dong_ku_tan_bao = 70031,//洞窟探宝
        fu_zhuang_yang_cheng = 70032,//夫长杨成
        dragon_spirit_enter = 70033,//龙魂系统入口
        dragon_spirit_upgrade = 70034,//龙魂-升星
        dragon_spirit_breach = 70035,//龙魂-突破
        dragon_vein_upgrade = 70036,//龙脉-升级
        si_xiang_ji_tai = 70038,//四象祭台
        ling_qi_recover = 70041,//灵气恢复
        kua_fu_zheng_ba = 70042,//跨服争霸

        /// <summary>
        /// Same name as EnumHeadUnlockType.vip_achi, but a different enum with its own value.
        /// </summary>
        vip_achi = 70050,

        pick_sprite = 70060,//捡小精灵

        invest_gift = 70070,//投资计划-赠送投资额

        /// <summary>
        /// The three jingyandan and three xiuweidan ids are tiers 1 to 3 in order.
        /// </summary>
        jingyandan_1=80001,//初级精元丹
        jingyandan_2=80002,//中级精元丹
        jingyandan_3=80003,//高级精元丹
        xiuweidan_1=80004,//初级修为丹
        xiuweidan_2=80005,//中级修为丹
        xiuweidan_3=80006,//高级修为丹
        level_open=80007,//等级礼包
        saint_dragon_spirit=80008,//圣龙之魂
        black_store = 80009, //暗黑商城
        super_drop = 80010, //超极爆
        mysterious_purchase = 80011, //神秘购
        boss_mall = 80012, //BOSS商城
        share_game = 80013, //游戏分享
        zhan_shen_bao_ku = 80014,  //战神宝库
        xue_ran_sha_cheng = 80015,  //血染沙城
        /// <summary>
        /// The ids at 80101 to 80301 step by 100 rather than by 1.
        /// </summary>
        ling_long_tower = 80101,        //玲珑宝塔
        cross_server_act = 80201,  //跨服活动
        suit_equip = 80301,        //套装装备

    }
}
