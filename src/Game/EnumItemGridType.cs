namespace Game
{
    /// <summary>
    /// Each grid kind owns an inclusive range from the base to its _end member, e.g. storage covers
    /// 200 to 399.
    /// </summary>
    public enum EnumItemGridType : int
    {
        /// <summary>
        /// 老格子。
        /// </summary>
        old_bag = 0,
        old_bag_end = 99,

        /// <summary>
        /// 身上的装备。
        /// </summary>
        equip = 100,
        equip_end = 199,

        /// <summary>
        /// 仓库
        /// </summary>
        storage = 200,
        storage_end = 399,

        /// <summary>
        /// 时装。
        /// </summary>
        fashion = 400,
        fashion_end = 499,

        /// <summary>
        /// 宝石格子。
        /// </summary>
        gem = 500,
        gem_end = 599,

        /// <summary>
        /// 印记
        /// </summary>
        brand = 600,
        brand_end = 649,

        /// <summary>
        /// 神装物品的格子
        /// </summary>
        god = 700,
        god_end = 799,

        /// <summary>
        /// 魂牌格子
        /// </summary>
        hun_pai= 800,
        /// <summary>
        /// hun_pai_end is 997, so the hun_pai range stops short of bag at 1000.
        /// </summary>
        hun_pai_end=997,

		/// <summary>
		/// fu_wen 1500 to 1739 and hero_equip 5000 to 5099 lie outside the bag range and are listed
		/// before it though their values are higher.
		/// </summary>
		fu_wen = 1500,
		fu_wen_end = 1739,

		hero_equip = 5000,
		hero_equip_end = 5099,

        /// <summary>
        /// bag runs 1000 to 1099, with reserved cells up to 1399.
        /// </summary>
        bag = 1000,
        bag_end = 1099,
        bag_reserve = 1399, //预留格子,这些格子在hintbtn里是显示不出来的 ，所以 当玩家有这些格子上的物品进入背包时候是不显示hintbtn的
        /// <summary>
        /// 错误值，可以用作目标参数初始值测试是否赋值或者非法。
        /// </summary>
        err = 10000,
    }
}
