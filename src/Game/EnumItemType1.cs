namespace Game
{
    /// <summary>
    /// Values 11 is skipped and item_get_lv_r at 50 sits out of order, so do not treat this as a
    /// dense range.
    /// </summary>
    public enum EnumItemType1 : int
    {
        equip = 1,  // 装备
        money = 2,  // 货币
        potion = 3,  // 药水
        buff_goods = 4,  // 增益道具
        material = 5,  // 材料和其他
        func_material = 6,  // 功能材料
        gem = 7,  // 宝石
        skill_book = 8,  // 技能书
        fashion = 9,  // 时装
        gift_box = 10, // 礼包
        other = 12, // 其他
        keepsake = 13, // 信物
        transfer_stone = 14, //传送石
        energy = 15, //元素之心
        mission = 16, //任务
        time = 17, //时限道具
        brand = 18, //印记
		fushi = 19,	// 符石
		red = 20,  //红包
        title = 21, //称号
        relic = 22, //圣物
        exp_wine = 23, //经验酒
        levelElixir = 24, //升阶丹
        neigong =25,//内功碎片
        shenfa = 26,//身法碎片
        /// <summary>
        /// Placed before 27 and 28 in the source, but its value is 50.
        /// </summary>
        item_get_lv_r = 50,
        item_recharge = 27, //充值类道具
        item_extract_card = 28, //抽卡券
    }
}
