namespace Game
{
    /// <summary>
    /// Values are grouped by range: 4000s creatures, 5000s flags, boxes and collectables, 6000s
    /// cross-server, 9000s and 10000s special objects.
    /// </summary>
    public enum EnumUnitType2
    {
        // 基本生物档
        normal = 4001, // 世界小怪
        boss = 4002, // 世界boss
        elite = 4003, // 世界精英boss
        person = 4004, //玩家
        mine = 4005,//矿物
        escort = 4006,//押镖
        reincrnation=4010,//转生怪
        swbq_activity_boss = 4011,//神武别庆活动的boss，是archer表
        // 旗子
        ying_di_flag = 5001, // 影殿旗子
        guang_chang_flag = 5002, // 广场旗子
        sw_flag = 5003, // 沙巫旗子
        sw_corpse = 5004, // 沙巫尸体
        // 宝箱
        box_lymg = 5005, // 烈魔谜宫宝箱
        box_clfb = 5006, // 晨曦秘宝宝箱
        
        // 工会篝火
        guild_fire = 5007, // 公会篝火
        guild_person_fire = 5008, // 个人篝火

        // 抓鬼任务
        kill_capture_flag=5009,
        
        // 龙虎荒原
        dragon_flag = 5012, //龙虎荒原龙旗子	
        tiger_flag = 5013,//龙虎荒原虎旗子
        eagle_flag = 5014, //龙虎荒原鹰旗子

        // 采集物档
        super_collect_box = 5015,  // 超级宝箱统一类型
        collect_timelimit_box = 5016,  // 限时采集物统一型
        general_collect_box = 5017,  // 普通采集物统一类型

        // 跨服战场
        kfzb_bossA = 6001,//跨服怪打旗子的A
        /// <summary>
        /// Implicitly numbered from kfzb_bossA, so these are 6002, 6003 and 6004; inserting a
        /// member before them shifts them.
        /// </summary>
        kfzb_bossB,//跨服怪打旗子的B
        kfzb_bossC,//跨服怪打旗子的C
        kfzb_bossD,//跨服怪打旗子的D

        fire_wall = 9001, //OBJ迷宫火墙

        // 随机副本 
        dadao = 10001, //地陵遗迹龙刀
        gongjian = 10002, //地陵遗迹龙弓箭

        /// <summary>
        /// Declared after the 10000s values but numbered 9101 and 9102; declaration order does not
        /// follow value order.
        /// </summary>
        xue_zhan_sha_cheng_yd_flag = 9101,
        xue_zhan_sha_cheng_gc_flag = 9102 

    }
}
