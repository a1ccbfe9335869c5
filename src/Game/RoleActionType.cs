/*
 * Integer codes for role action types: 1 to 9 in one block and 101, 103 and 104 in a separate
 * range.
 */
using Framework;

namespace Game
{
    public class RoleActionType
    {
        public const int IDLE = 1;
        public const int WALK = 2;
        public const int RUN = 3;
        public const int ATTACK = 4;
        public const int SKILL = 5;
        public const int BE_ATTACK = 6;
        public const int DEAD = 7;
        public const int PREPARE = 8;
        // 诗意状态
        public const int COLLECT = 9;
        /// <summary>
        /// Codes from 101 up are kept apart from the 1 to 9 block.
        /// </summary>
        public const int CRASH = 101;
        public const int IDLE_UNACTIVE = 103;

        public const int ACTIVE = 104;  
    }
}
