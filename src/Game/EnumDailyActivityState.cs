/*
 * States of a daily activity. start is 0, so an unset field reads as start.
 */
namespace Game
{
    public enum EnumDailyActivityState : int
    {
        start = 0,
        ready = 1,
        close = 2,
        ended = 3,
        stop = 4,
    }
}
