namespace Game
{
    /// <summary>
    /// Unit ids start at 9, so ids below 9 are not special units here.
    /// </summary>
    public enum EnumSpecialUnitID
    {
        /// <summary>
        /// Ids come in sets per map, like 9 and 10, so a new map needs a new id.
        /// </summary>
        firewall1 = 9, //地图1防火墙
        firewall2 = 10, //地图2防火墙

        transfer_point = 11, //公会传送点

        pao_dian1 = 12, //地图1泡点
        pao_dian2 = 13, //地图2泡点

        answer_yellow = 14, //答题黄门
        answer_blue = 15, //答题蓝门

        gold_mine = 16,                     //金矿
        collect_area = 17,                  //采集区域
        safe_region = 18,                   //安全区
        guild_campfire1 = 19,               //公会篝火1
        guild_campfire2 = 20,               //公会篝火2
        /// <summary>
        /// Own campfires take 21 to 24 in order.
        /// </summary>
        self_campfire1 = 21,                //自己的篝火1
        self_campfire2 = 22,                //自己的篝火2
        self_campfire3 = 23,                //自己的篝火3
        self_campfire4 = 24,                //自己的篝火4
        grave = 25,                         //坟墓

        farplane_gap = 26,                  //仙界栅栏
    }

}
