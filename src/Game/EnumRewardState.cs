using UnityEngine;

// 奖励领取状态枚举
namespace Game
{
    // 奖励领取状态枚举
    public enum EnumRewardState
    {
        /// <summary>
        /// Minus one is kept apart from 0, because 0 already means the reward can be received.
        /// </summary>
        unknown = -1,               // 奖励类型未知
        can_receive = 0,            // 可领取
        not_complete = 1,             // 未完成
        received = 2,               // 已领取
    }
}
