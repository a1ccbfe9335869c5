namespace Game
{
    /**
    *聊天消息带的额外参数的类型
    **/
    public enum EnumChatFuncType { 
        /// <summary>
        /// 物品
        /// </summary>
        Item                 = 3210      ,
        /// <summary>
        /// 坐标
        /// </summary>
        Pos                              ,
        /// <summary>
        /// 成就
        /// </summary>
        Achieve                          ,
        /// <summary>
        /// 语音
        /// </summary>
        Voice                = 3220      ,
        /// <summary>
        /// 客户端功能
        /// </summary>
        ClientFunc                       ,
        /// <summary>
        /// 组队
        /// </summary>
        JoinTeam                         ,
        /// <summary>
        /// 公会任务
        /// </summary>
        GuildTask                        ,
        /// <summary>
        /// 角色展示
        /// </summary>
        RoleShow                         ,
        /// <summary>
        /// 公会职位
        /// </summary>
        GuildJob                         ,
        /// <summary>
        /// 求助回答
        /// </summary>
        ChatAnswer                       ,
        /// <summary>
        /// 进入副本点击传送
        /// </summary>
        ChatMapTrans                     ,
        /// <summary>
        /// 底层物品的包含信息
        /// </summary>
        BaseItem             = 3228      ,
        /// <summary>
        /// 公会长广播
        /// </summary>
        ChatAction                       ,
        /// <summary>
        /// 公会长邀请进入公会欢迎指令
        /// </summary>
        GuildWelcomeInfo                 ,
    }
}
