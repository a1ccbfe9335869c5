/*
 * Static helpers over ActionDirection: stepping clockwise or counter-clockwise round the eight
 * directions, mapping left-facing directions onto the right-facing ones whose art they mirror, and
 * turning an angle into one of eight directions.
 */
using System;

namespace Framework
{
    public static class ActionDirectionUtil
    {
        public static readonly ActionDirection[] ALL_DIRECTIONS = new ActionDirection[]
        {
            ActionDirection.UP, ActionDirection.RIGHT_UP, ActionDirection.RIGHT, ActionDirection.RIGHT_DOWN,
            ActionDirection.DOWN, ActionDirection.LEFT_DOWN, ActionDirection.LEFT, ActionDirection.LEFT_UP
        };

        public static ActionDirection GetNextDirection(this ActionDirection direction)
        {
            // Clockwise step: LEFT_UP (8) wraps to 8 % 8 + 1 = 1, UP, and NONE (0) also gives UP.
            return (ActionDirection)((int)direction % 8 + 1);
        }

        public static ActionDirection GetPreviousDirection(this ActionDirection direction)
        {
            // Counter-clockwise step: UP (1) gives 7 % 8 + 1 = 8, LEFT_UP, and NONE gives 6 + 1 =
            // 7, LEFT.
            return (ActionDirection)(((int)direction + 6) % 8 + 1);
        }

        public static ActionDirection GetCopyDirection(ActionDirection direction)
        {
            switch (direction)
            {
                case ActionDirection.LEFT_DOWN:
                    return ActionDirection.RIGHT_DOWN;
                case ActionDirection.LEFT:
                    return ActionDirection.RIGHT;
                case ActionDirection.LEFT_UP:
                    return ActionDirection.RIGHT_UP;
            }
            return direction;
        }

        /// <summary>
        /// degree = Atan2(dy, dx) with y growing downward: 0 is right, 90 is down.
        /// </summary>
        public static ActionDirection GetDirection8(float degree)
        {
            // Math.Round rounds halves to even, so 22.5 degrees gives sector 0 and 67.5 gives 2;
            // C# % keeps the sign, hence the fix below.
            int sector = (int)Math.Round(degree / 45f) % 8;
            if (sector < 0)
            {
                sector += 8;
            }
            // Sector 0 (right) maps to 3, RIGHT, and sector 2 (90, down) maps to 5, DOWN; -90
            // becomes sector 6 and maps to 1, UP.
            return (ActionDirection)((sector + 2) % 8 + 1);
        }
    }
}
