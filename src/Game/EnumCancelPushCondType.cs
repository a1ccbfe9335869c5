namespace Game
{
    /// <summary>
    /// Values count up from 1, so act_pet is 10. Members without an explicit value take the
    /// previous value plus one, so inserting or reordering entries changes the codes the client and
    /// server exchange. Append new entries at the end.
    /// </summary>
    public enum EnumCancelPushCondType { 
        /// <summary>
        /// 首充通知
        /// </summary>
        first_recharge = 1                   ,
        /// <summary>
        /// 购买至尊特权
        /// </summary>
        buy_super_value                      ,
        /// <summary>
        /// 激活器灵
        /// </summary>
        artifac_activate                     ,
        /// <summary>
        /// 冲级基金活动
        /// </summary>
        activite_level_fund                  ,
        /// <summary>
        /// 购买元宝寄售礼包
        /// </summary>
        buy_yb_gift                          ,
        /// <summary>
        /// 美周福利剩余充值次数
        /// </summary>
        mzbf_rem_num                         ,
        /// <summary>
        /// 每日充值
        /// </summary>
        everyday_recharge                    ,
        /// <summary>
        /// 购买称号
        /// </summary>
        title_rent                           ,
        /// <summary>
        /// 购买聚宝盆
        /// </summary>
        gold_invest_gift                     ,
        /// <summary>
        /// 激活宠物
        /// </summary>
        act_pet                              ,
    }
}
