namespace Game
{
    /// <summary>
    /// The values 0 and 1 and the friend room block from 100 are apart, so mail type 2 to 99 is not
    /// defined.
    /// </summary>
    public enum EnumMailType : int
    {
        /// <summary>
        /// 系统离线邮件
        /// </summary>
        system_mail = 0,
        /// <summary>
        /// 游戏内玩家通知，可以在线收到。
        /// </summary>
        mail_game_player = 1,
        /// <summary>
        /// 亲友室留言邮件
        /// </summary>
        friendRoomMsg = 100,
        /// <summary>
        /// 亲友室信息邮件
        /// </summary>
        friendRoomInfo = 101,
        /// <summary>
        /// 亲友室删除留言邮件
        /// </summary>
        friendRoomMegDel = 102
    }
}
