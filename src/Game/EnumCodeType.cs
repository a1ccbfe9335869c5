namespace Game
{
    /// <summary>
    /// normal = 0 is the default, so an unset code type reads as normal. The two platform entries
    /// are 1 and 2.
    /// </summary>
    public enum EnumCodeType { 
        /// <summary>
        /// 普通的
        /// </summary>
        normal           = 0             ,
        /// <summary>
        /// 602：应用宝（原应用汇）
        /// </summary>
        platform_602                     ,
        /// <summary>
        /// 迅雷
        /// </summary>
        platform_Thunder                 ,
    }
}
