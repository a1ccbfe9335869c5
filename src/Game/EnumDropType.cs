/*
 * Kinds of dropped reward. unknown is 0 and so is the default value.
 */
namespace Game
{
    public enum EnumDropType : int
    {
        unknown = 0,
        gold = 1,
        item = 2,
        money = 3,
        money_coupon = 4,
        coin = 5,
    }
}
