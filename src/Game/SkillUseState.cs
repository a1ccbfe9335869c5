/*
 * Integer result codes for whether a skill can be used; CAN_USE is 0 and every other value names
 * one blocking reason.
 */
using UnityEngine;

namespace Game
{
    public class SkillUseState
    {
        public const int CAN_USE = 0;
        public const int MIN_DISTANCE = 1;
        public const int MAX_DISTANCE = 2;
        public const int COOLING = 3;
        public const int COST_NOT_ENOUGH = 4; //消耗不足
        public const int UNENABLE = 5; //未解锁或不可用

        public SkillUseState()
        {
        }
    }
}
