namespace Game
{
    /// <summary>
    /// Groups follow EnumItemType1 by hundreds, e.g. 100s for equipment, 200s for currency, 700s
    /// for gems.
    /// </summary>
    public enum EnumItemType2 : int
    {
        //装备
        weapon = 100,
        clothes = 101,
        helmet = 102,
        necklace = 103,
        bracelet = 105,
        ring = 106,
        belt = 108,
        boots = 109,
        special_ring = 110,       // 特戒
        bone = 113,
        mirror = 114,
        bead = 115,
        stone = 116,
        wing_equip1 = 121,
        wing_equip2 = 122,
        wing_equip3 = 123,
        wing_equip4 = 124,
        /// <summary>
        /// The vice ranges are inclusive pairs, e.g. lucun covers 131 to 138 and tanlang 139 to
        /// 144.
        /// </summary>
        vice_lucun_min = 131,
        vice_lucun_max = 138,
        vice_tanlang_min = 139,
        vice_tanlang_max = 144,
        vice_jumen_min = 145,
        vice_jumen_max = 149,
        /// <summary>
        /// These values equal the matching EnumEquipPos slot values.
        /// </summary>
        sheng_yin1=151,		//圣印（帽子）					圣印是以职业分类的，不同职业圣印不通用
		sheng_yin2=152,		//圣印（衣服/披风）					
		sheng_yin3=153,		//圣印（额饰）																
		sheng_yin4=154,		//圣印（项链）						
		sheng_yin5=155,		//圣印（腰带）						
		sheng_yin6=156,		//圣印（戒指）						
		sheng_yin7=157,		//圣印（手镯）						
		sheng_yin8=158,		//圣印（靴子）						

		hun_pai1=160,		//魂牌（）				
		hun_pai2=161,		//魂牌（）				
		hun_pai3=162,		//魂牌（）				
		hun_pai4=163,		//魂牌（）				
		hun_pai5=164,		//魂牌（）				
		hun_pai6=165,		//魂牌（）				
		hun_pai7=166,		//魂牌（）				
		hun_pai8=167,		//魂牌（）				
		hun_pai9=168,		//魂牌（）				

		fu_wen1=170,		//符纹（）
		fu_wen2=171,		//符纹（）
		fu_wen3=172,		//符纹（）
		fu_wen4=173,		//符纹（）
		fu_wen5=174,		//符纹（）
		fu_wen6=175,		//符纹（）
		fu_wen7=176,		//符纹（）
		fu_wen8=177,		//符纹（）
		fu_wen9=178,		//符纹（）
		fu_wen10=179,		//符纹（）
        /// <summary>
        /// fu_wen11 at 180 has no slot in EnumEquipPos, where fu_wen ends at 179.
        /// </summary>
        fu_wen11=180,	//符纹（）
		/// <summary>
		/// The twelve zodiac types 181 to 192 match the shengxiao slots in EnumEquipPos.
		/// </summary>
		vice_shengxiao_1=181,	//十二生肖（鼠）
		vice_shengxiao_2=182,	//十二生肖（牛）
		vice_shengxiao_3=183,	//十二生肖（虎）
		vice_shengxiao_4=184,	//十二生肖（兔）
		vice_shengxiao_5=185,	//十二生肖（龙）
		vice_shengxiao_6=186,	//十二生肖（蛇）
		vice_shengxiao_7=187,	//十二生肖（马）
		vice_shengxiao_8=188,	//十二生肖（羊）
		vice_shengxiao_9=189,	//十二生肖（猴）
		vice_shengxiao_10=190,	//十二生肖（鸡）
		vice_shengxiao_11=191,	//十二生肖（狗）
		vice_shengxiao_12=192,	//十二生肖（猪）

        //货币
        gold_bind = 201,  // 绑定游戏币-->不存在，在场景时，绑定游戏币合并到游戏币里面
        gold_free = 202,  // 二级游戏币
        money_free = 203,  // 二级钻石
        money_coupon = 204,  // 绑定钻石
        money_bind_new = 205,  // 龙！新，绑定钻石
        money_dragoncoin = 206, // 龙币

        //药水道具
        man_hui = 301,  // 蛮荒药水
        shun_hui = 302,  // 顺灰药水
        qi_xue_shi = 303,  // 气血石
        buff_hui = 304,  // BUFF回复药水

        //buff道具
        exp_buff = 401,  // 经验buff道具
        capacity_buff = 402,  // 容量buff道具
        vip_card = 403,  // vip点卡

        //礼包
        yu_pei  = 501,  // 玉佩
        xun_zhang = 502,  // 勋章
        long_xin = 503,  // 龙心
        hu_dun = 504,  // 护盾
        xue_ji_dan = 505,  // 血祭丹
        sheng_wang_juan = 506, // 声望卷
        zhu_fu_you = 507, //祝福油

        /// <summary>
        /// These two ids sit in the gift 500 block.
        /// </summary>
        nei_gong_shi = 521,//内功石
        nei_gong_guan = 522,//内功灌
        //材料和其他

        yu_mao = 601,  // 羽毛
        qiang_stone = 602,  // 强化石
        jing_stone = 603,  // 精化石
        box_key = 604, // 宝箱钥匙
		engravingItem = 605,  //铭文石
        book_soul_mission = 606, //武魂副本，降魔蛋,开启后，打怪物得到碎片
        cang_bao_tu = 610,//藏宝图
        seals_material = 611,//龙之印

        //宝石
        gem_atk = 701,  // 攻击
        gem_def = 702,  // 防御
        gem_hp_mp = 703,  // 气血魔法
        gem_holy = 704,  // 神圣
        gem_crir = 705,  // 暴击率
        gem_criv = 706,  // 暴击

        //技能书
        book_zhan = 801,    // 战士技能书
        book_fa = 802,  // 法师技能书
        book_dao = 803,  // 道士技能书
        book_wing_skill = 804,  // 坐骑技能书

        //时装
        fashion_weapon = 901,  // 武器时装
        fashion_clothes = 902,   // 衣服时装

        //gift
        gift_ = 1001, // 通用
        gift_optional = 1002, // 可选

        //玩家职业转换卡
        hero_change_job_card = 1201,
        talent_reset = 1202,    //角色天赋重置卡
        kuang_shi = 1203,
        change_name_card = 1204,  //改名卡
        change_gender_card = 1205,  //变性卡

		/// <summary>
		/// The label says these fragments come from breaking down upgraded items.
		/// </summary>
		unit_chip = 1300, // 魂••碎片（魂妖系统升阶分解产生）

        transfer_stone = 1401, //传送石
        home_stone = 1402, //回城石
        random_stone = 1403, //随机传送石

		energy_1 = 1501,  // 风元素之心
		energy_2 = 1502,  // 土元素之心
		energy_3 = 1503,  // 火元素之心
		energy_4 = 1504,  // 雷元素之心
		energy_5 = 1505,  // 水元素之心

		mission_ = 1600, // 任务

        soul_type_small = 1800, // 小魂兽包
        soul_type_centre = 1801, // 中魂兽包
        soul_type_big = 1802, // 大魂兽包

        general_collect_box = 1803, // 普通收集宝箱

        super_collect_box = 1804, // 高级收集宝箱

        collect_timelimit_box = 1805, // 限时收集宝箱

        ling_qi_recover = 1806, // 灵气恢复道具

		acitvate_pet = 1807, // 激活宠物道具
		
		// 符纹碎片
		fuwen_canpian = 2000,

        // 升阶丹
        levelElixir = 2001,
        gangTokens = 2501,            // 帮会代币
        ringUp_material = 2502,       //升阶用元素之心
        /// <summary>
        /// Its label says this is the grid-held form of the extract card.
        /// </summary>
        itemExtractCard = 2801,//抽卡券------道具格子
    }
}
