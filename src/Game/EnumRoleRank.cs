namespace Game
{
    /// <summary>
    /// 排行榜数据-排序类型
    /// </summary>
    public enum EnumRoleRank
    {
        /// <summary>
        /// Values 0 to 9 sort the main rankings, 100 to 107 the growth-level rankings, and 1001 the
        /// stage progress ranking.
        /// </summary>
        level = 0,                          //等级排行榜排序
        zhan = 1,                           //战排行榜排序
        fa = 2,                             //法排行榜排序
        dao = 3,                            //道排行榜排序
        wing = 4,                           //侠羽排行榜
        shen_wu_val = 5,                    //战魂排行榜
        mei_li = 6,                         //魅力排行榜
        zhan_li = 7,                        //战力排行榜排序
        dian_feng = 8,                      //巅峰排行榜排序
        hero = 9,                           //封魔台排行榜排序

        /// <summary>
        /// This separate range starting at 100 keeps growth rankings apart from the main ones.
        /// </summary>
        role_level = 100,                   //美人等级阶数
        hero_level = 101,                   //英雄等级阶数
        ruyi_level = 102,                   //如意等级阶数
        longzhu_level = 103,                //龙珠等级阶数
        hero_pifeng = 104,                  //英雄披风等级
        role_shenge = 105,                  //角色神格等级
        role_shenmai = 106,                 //角色神脉等级
        sport_gem = 107,                    //美人宝石系统

        tian_guan = 1001,                   //天关进度排行
    }
}
