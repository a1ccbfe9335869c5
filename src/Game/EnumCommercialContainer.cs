namespace Game
{
    /// <summary>
    /// Containers count up from open = 1, so jie_ri_kuang_huan is 4. Zero is not a container.
    /// </summary>
    public enum EnumCommercialContainer { 
        /// <summary>
        /// 普通的
        /// </summary>
        open                = 1      ,
        /// <summary>
        /// 合服的
        /// </summary>
        merger                       ,
        /// <summary>
        /// 全名庆典
        /// </summary>
        quan_min_qing_dian           ,
        /// <summary>
        /// 节日狂欢
        /// </summary>
        jie_ri_kuang_huan            ,
    }
}
