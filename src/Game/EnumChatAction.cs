namespace Game
{
    /// <summary>
    /// err = 0 is the default of an uninitialised field, so an action that was never filled in
    /// reads as err.
    /// </summary>
    public enum EnumChatAction { 
        /// <summary>
        /// Zero is reserved, so real actions start at 1.
        /// </summary>
        err                  = 0         ,
        /// <summary>
        /// 押镖求助
        /// </summary>
        ya_biao_rescue       = 1         ,
        /// <summary>
        /// 公会押镖求助
        /// </summary>
        guild_yabiao_help    = 2         ,
    }
}
