/// <summary>
/// 师徒任务类型
/// </summary>
namespace Game
{
    /// <summary>
    /// 师徒任务类型
    /// </summary>
    public enum EnumShiTuTaskType
    {
        /// <summary>
        /// The 【0】 in each comment stands for the target number filled in per task.
        /// </summary>
        lv =            1,          //徒弟RR到达【0】级
        lv_r =          2,          //徒弟RR转生【0】次
        dragon_heart =  3,          //降伏龙心【0】层
        yu_pei =        4,          //铸造玉佩【0】等级
        shen_shi =      5,          //铸造神饰【0】等级
        ru_yi =         6,          //铸造如意【0】等级
        /// <summary>
        /// The comment repeats the one for 4, but this value is a separate task type.
        /// </summary>
        wing =          7,          //铸造玉佩【0】等级
        login =         8,          //上线领取 XX奖励KKK~
        active_value =  9,          //徒弟日常任务【0】点
        online_long =   10,         //玩家在线【0】分钟
    }
}
