namespace Game
{
    /// <summary>
    /// none = 0 means not collectable and is also the default. The others run from manor 1 to gBox
    /// 4.
    /// </summary>
    public enum EnumCollectType { 
        /// <summary>
        /// 不可采集
        /// </summary>
        none       = 0           ,
        /// <summary>
        /// 矿物
        /// </summary>
        manor                    ,
        /// <summary>
        /// 宴会
        /// </summary>
        yanhuo                   ,
        /// <summary>
        /// 传家宝宝箱（绑定的）
        /// </summary>
        agBox                    ,
        /// <summary>
        /// 传家宝宝箱
        /// </summary>
        gBox                     ,
    }
}
