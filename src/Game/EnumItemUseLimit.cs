namespace Game
{
    /// <summary>
    /// Ways an item use can be limited; values 1 to 3.
    /// </summary>
    public  enum EnumItemUseLimit : int
    {
        vip = 1,//vip限制
        money = 2,//消耗金钱限制
        item = 3,//消耗物品限制
    }

    /// <summary>
    /// Daily is 1, so 0 is not a valid limit period.
    /// </summary>
    public enum EnumItemUseLimitType : int
    {
        Daily = 1, //每日
        EachActivity = 2, //每次活动
    }
}
