namespace Game
{
    /// <summary>
    /// Slot numbers fall inside the equip grid range 100 to 199 of EnumItemGridType, except for
    /// brand at 600, god at 700 and hero at 1000, which match those grid ranges.
    /// </summary>
    public enum EnumEquipPos : int
    {
        none = 0,

        weapon = 100,
        clothing = 101,
        trinket_1 = 102,  // 饰品(项链)
        trinket_2 = 103,  // 饰品(玉佩)
        trinket_3 = 104,
        trinket_4 = 105,  // 饰品(戒指)
        trinket_5 = 106,
        trinket_6 = 107,  // 饰品(武器坠(饰品))
        trinket_7 = 108,  // 饰品(衣服坠(不可镶嵌))
        trinket_8 = 109,  // 饰品(腰带坠(不可镶嵌))

        /// <summary>
        /// The two special slots and special_3 are marked in their comments as not drawn on the
        /// model.
        /// </summary>
        special_1 = 110,  // 特殊装备(左)   不参与模型
        special_2 = 111,  // 特殊装备(右)   不参与模型

        high_grade_1 = 112, // 高级时装(头盔)

        high_grade_2 = 113, // 高级时装(披风)

        high_grade_3 = 114, // 高级时装(左额)
        high_grade_4 = 115, // 高级时装(右额)

        wing_1 = 116, // 翅膀
        wing_2 = 117, // 尾巴
        wing_3 = 118, // 背部附加物品
        wing_4 = 119, // 背景

        special_3 = 129,  // 特殊装备(武器附加部件)  不参与模型

        // 高级装备 -装备附加部见start
        GW_lingfan = 131, // 灵幡
        GW_tongling = 132, // 同铃
        GW_budai = 133, // 布袋
        GW_xingbi = 134, // 星笔
        GW_taoqian = 135, // 桃铃
        GW_luopan = 136, // 星笔
        GW_xingdai = 137, // 星带
        GW_xingxue = 138, // 星袜
        TL_shenmao = 139, // 神帽
        TL_shendun = 140, // 神盾
        TL_zuojian = 141, // 左剑
        TL_youjian = 142, // 右剑
        TL_zuobi = 143, // 左臂
        TL_youbi = 144, // 又臂
        JM_lingfan = 145, // 灵幡
        JM_tongling = 146, // 同铃
        JM_budai = 147, // 布袋
        JM_xingbi = 148, // 星笔
        JM_taoqian = 149, // 桃铃
        JM_luopan = 150, // 星笔
        // 高级装备 -装备附加部见end //reso目前没有适配，设计目前不考虑这些

	    sheng_yin1 = 151,		// 圣印（帽子）               圣印是以职业分类的，不同职业圣印不通用
        sheng_yin2 = 152,		// 圣印（衣服/披风）      			
        sheng_yin3 = 153,		// 圣印（额饰）               													
        sheng_yin4 = 154,		// 圣印（项链）           
        sheng_yin5 = 155,		// 圣印（腰带）           
        sheng_yin6 = 156,		// 圣印（戒指）           
        sheng_yin7 = 157,		// 圣印（手镯）           
        sheng_yin8 = 158,		// 圣印（靴子）           

        hun_pai1 = 160,			// 魂牌（）
        hun_pai2 = 161,			// 魂牌（）
        hun_pai3 = 162,			// 魂牌（）
        hun_pai4 = 163,			// 魂牌（）
        hun_pai5 = 164,			// 魂牌（）
        hun_pai6 = 165,			// 魂牌（）
        hun_pai7 = 166,			// 魂牌（）
        hun_pai8 = 167,			// 魂牌（）
        hun_pai9 = 168,			// 魂牌（）

        fu_wen1 = 170,			// 符纹()
        fu_wen2 = 171,			// 符纹()
        fu_wen3 = 172,			// 符纹()
        /// <summary>
        /// The name is spelled fu_wem4 and the code uses it as spelled.
        /// </summary>
        fu_wem4 = 173,			// 符纹()
        fu_wen5 = 174,			// 符纹()
        fu_wen6 = 175,			// 符纹()
        fu_wen7 = 176,			// 符纹()
        fu_wen8 = 177,			// 符纹()
        fu_wen9 = 178,			// 符纹()
        fu_wen10 = 179,      // 符纹()		

        shengxiao_1 = 181,    // 十二生肖(左)           
        shengxiao_2 = 182,    // 十二生肖(右)           
        shengxiao_3 = 183,    // 十二生肖()           
        shengxiao_4 = 184,    // 十二生肖()           
        shengxiao_5 = 185,    // 十二生肖()           
        shengxiao_6 = 186,    // 十二生肖()           
        shengxiao_7 = 187,    // 十二生肖()           
        shengxiao_8 = 188,    // 十二生肖()           
        shengxiao_9 = 189,    // 十二生肖()           
        shengxiao_10 = 190,   // 十二生肖()           
        shengxiao_11 = 191,   // 十二生肖()           
        shengxiao_12 = 192,   // 十二生肖()           

        /// <summary>
        /// The nine brand slots sit at the start of the brand grid range 600 to 649.
        /// </summary>
        brand_1 = 600,    // 印记
        brand_2 = 601,    // 印记
        brand_3 = 602,    // 印记
        brand_4 = 603,    // 印记
        brand_5 = 604,    // 印记
        brand_6 = 605,    // 印记
        brand_7 = 606,    // 印记
        brand_8 = 607,    // 印记
        brand_9 = 608,    // 印记

        god_weapon = 700,
        god_clothing = 701,

        /// <summary>
        /// Hero slots repeat the player slots with 900 added, e.g. weapon 100 becomes hero_weapon
        /// 1000.
        /// </summary>
        hero_weapon = 1000,
        hero_clothing = 1001,
        hero_trinket_1 = 1002,  // 饰品(项链)
        hero_trinket_2 = 1003,  // 饰品(玉佩)
        hero_trinket_3 = 1004,
        hero_trinket_4 = 1005,  // 饰品(戒指)
        hero_trinket_5 = 1006,
        hero_trinket_6 = 1007,  // 饰品(武器坠(饰品))
        hero_trinket_7 = 1008,  // 饰品(衣服坠(不可镶嵌))
        hero_trinket_8 = 1009,  // 饰品(腰带坠(不可镶嵌))

    }
}
