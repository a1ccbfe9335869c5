/*
 * Exchange operations. none is 0 and the default, and only one other member exists.
 */
namespace Game
{
    public enum EnumExchangeOper : int
    {
        none = 0,
        act_ji_zi_you_li = 1,
    }
}
