namespace Game
{
     /// <summary>
     /// 技能类别: 固定加血/ 能量加血/物理攻击/魔法攻击/道术攻击...
     /// </summary>
    public enum EnumSkillCategory
    {
        /// <summary>
        /// Zero is the uncategorized default.
        /// </summary>
        NONE = 0, //0 直接在此添加即可

        ADD_BLOOD = 1, //固定数值加血
        /// <summary>
        /// Classes use hundred blocks (warrior 100, mage 200, Taoist 300), and the block base is
        /// the class default.
        /// </summary>
        ZHAN_DEFAULT = 100,	// 战士技能的类别默认值
        CI_SHA = 101,    // 刺杀剑术
        BAN_YUE = 102,   // 半月弯刀
        CRASH = 103,     // 横扫
        LIE_HUO = 104,   // 烈火
        /// <summary>
        /// 105 is skipped in the warrior block.
        /// </summary>
        SHI_ZI_HOU = 106,// 十字斩
        QIN_LONG_SHOU = 107, // 擒龙手
        ZHU_RI = 108,    // 逐日剑法

        FA_DEFAULT = 200,	// 法师技能的类别默认值
        LEI_DIAN = 201, // 雷电术
        KANG_JU = 202, // 抗拒火环
        HUO_QIANG = 203, // 大火球
        MO_FA_DUN = 204, // 魔法盾
        BING_PAO_XIAO = 205,  //冰咆哮 
        XU_WU = 206,  //虚无 
        HAN_BING_ZHANG = 207,  //寒冰掌attr_dec
        LIU_XIN = 208,  //流星火雨 
        DI_YU_LEI_GUANG = 209,  //地狱雷光 	

        DAO_DEFAULT = 300,	// 道士系技能的类别默认值
        HUO_FU = 301,	// 火符
        SHENG_JIA = 302,	// 圣甲术
        QUN_LIAO = 303,	// 群疗术
        QUN_YIN = 304,	// 群引术
        QUN_DU = 305,	// 群毒术
        ZHAO_SEHN_SHOU = 306,	// 召唤术
        QI_BO = 307,	// 气波术
        JU_FENG_PO = 308,	// 飓风破
        ZHEN_QI = 309,	// 真气

        //怪物系技能类别
        WA_KUANG = 401,	// 挖矿
        XI_XUE = 402,	// 吸血
        FAN_SHANG = 403,	// 反伤
        SHEN_SHENG_SHANG_HAI	= 404,    //神圣伤害
        ZHONG_DU = 405,                //中毒

        GUAI_WU_QUN_LIAO = 601,	// 群疗术

        /// <summary>
        /// This value is far beyond the class blocks, so it cannot be matched by a range check on
        /// them.
        /// </summary>
        ZHAN_CHONG_KUANG_BAO = 2401,
    }
}
