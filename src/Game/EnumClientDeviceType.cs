namespace Game
{
    /// <summary>
    /// Values are ios 1, android 2 and pc 3. Zero is not a device type, so an unset field matches
    /// none of them.
    /// </summary>
    public enum EnumClientDeviceType { 
        /// <summary>
        /// IOS客户端
        /// </summary>
        ios     = 1      ,
        /// <summary>
        /// 安卓客户端
        /// </summary>
        android                ,
        /// <summary>
        /// PC浏览器
        /// </summary>
        pc                     ,
    }
}
