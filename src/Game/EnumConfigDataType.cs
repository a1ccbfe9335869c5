namespace Game
{
    /// <summary>
    /// 设置类型枚举
    /// </summary>
    public enum EnumConfigDataType { 
        /// <summary>
        /// 绑定技能
        /// </summary>
        skill = 1           ,
        /// <summary>
        /// 辅助
        /// </summary>
        assist                  ,
        /// <summary>
        /// 组队模式
        /// </summary>
        teamMode                ,
        /// <summary>
        /// 自动接受加好友邀请
        /// </summary>
        AutoAcceptFriendInvite  ,
        /// <summary>
        /// 拒绝他人的交易请求
        /// </summary>
        tradeRefuse             ,
        /// <summary>
        /// 拒绝陌生人的申请好友
        /// </summary>
        AutoAcceptFriendRefuse  ,
        /// <summary>
        /// 宣战废弃
        /// </summary>
        attDeclaration          ,
        /// <summary>
        /// 警告boss有过来的废弃
        /// </summary>
        boss_warning            ,
        /// <summary>
        /// 称号使用
        /// </summary>
        postShowMode        ,
        /// <summary>
        /// This is 10. The settings count up from skill = 1, so postShowMode above is 9.
        /// </summary>
        mobile_push             ,
        /// <summary>
        /// This is 11.
        /// </summary>
        equip_pickup            ,
        /// <summary>
        /// This is 12.
        /// </summary>
        coin_pickup             ,
        /// <summary>
        /// This is 13.
        /// </summary>
        lvElixir_pickup         ,
        /// <summary>
        /// This is 14.
        /// </summary>
        other_pickup            ,
        /// <summary>
        /// This is 15.
        /// </summary>
        game_sound              ,
        /// <summary>
        /// This is 16. basic_other follows as 17 and slcoin_pickup as 18.
        /// </summary>
        hungup_use_item         ,
        /// <summary>
        /// 放弃无用字段
        /// </summary>
        basic_other             ,
        /// <summary>
        /// 拾取绑钻设置
        /// </summary>
        slcoin_pickup           ,
    }
}
