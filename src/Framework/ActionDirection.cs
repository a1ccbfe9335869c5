namespace Framework
{
    public enum ActionDirection
    {
        NONE = 0,
        UP = 1,
        RIGHT_UP = 2,
        RIGHT = 3,
        RIGHT_DOWN = 4,
        DOWN = 5,
        LEFT_DOWN = 6,
        LEFT = 7,
        LEFT_UP = 8,
        /// <summary>
        /// Last direction with its own art; LEFT_DOWN, LEFT and LEFT_UP mirror RIGHT_DOWN, RIGHT and RIGHT_UP.
        /// </summary>
        MAX = DOWN,
    }
}
