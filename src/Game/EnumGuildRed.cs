namespace Game
{
   /// <summary>
   /// none is 0 so a default record has no red envelope action.
   /// </summary>
   public enum EnumGuildRed : int
    {
       /// <summary>
       /// 无
       /// </summary>
       none = 0,
       /// <summary>
       /// 发送
       /// </summary>
       send = 1,
       /// <summary>
       /// 抢
       /// </summary>
       grab = 2,
    }

}
