/*
 * What an exchange costs. No member is 0, so default(EnumExchangeCostType) matches no name.
 */
namespace Game
{
    public enum EnumExchangeCostType : int
    {
        attr_type = 1,
        item = 2,
    }
}
