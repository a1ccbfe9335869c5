namespace Game
{
    /// <summary>
    /// Neither member has a value, so word is 0 and voice is 1. A default-initialised field
    /// therefore reads as word.
    /// </summary>
    public enum EnumChatType { 
        /// <summary>
        /// //文字
        /// </summary>
        word                             ,
        /// <summary>
        /// //语音
        /// </summary>
        voice                            ,
    }
}
