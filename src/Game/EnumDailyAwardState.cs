/*
 * Reward claim states, numbered 0, 1 and 2 implicitly. An unset value reads as not_receive.
 */
namespace Game
{
    public enum EnumDailyAwardState : int
    {
        not_receive,
        receive,
        already_received,
    }
}
