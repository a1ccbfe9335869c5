namespace Game
{
    /// <summary>
    /// Channels count up from current = 1, so team_cross_1 is 13. Zero matches no channel, and a
    /// default-initialised field holds no valid channel.
    /// </summary>
    public enum EnumChatChannel { 
        /// <summary>
        /// 当前
        /// </summary>
        current       = 1                ,
        /// <summary>
        /// 队伍
        /// </summary>
        team                             ,
        /// <summary>
        /// 公会
        /// </summary>
        guild                            ,
        /// <summary>
        /// 世界
        /// </summary>
        world                            ,
        /// <summary>
        /// 私信
        /// </summary>
        secret                           ,
        /// <summary>
        /// 系统
        /// </summary>
        system                           ,
        /// <summary>
        /// 公告
        /// </summary>
        notice                           ,
        /// <summary>
        /// 本区
        /// </summary>
        local_channel                    ,
        /// <summary>
        /// 全服
        /// </summary>
        platform                         ,
        /// <summary>
        /// 结义
        /// </summary>
        alliance                         ,
        /// <summary>
        /// 跨区
        /// </summary>
        cross_server                     ,
        /// <summary>
        /// 跨服
        /// </summary>
        cross_all_server                 ,
        /// <summary>
        /// 跨服队伍
        /// </summary>
        team_cross_1                     ,
    }
}
