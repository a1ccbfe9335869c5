/*
 * Item lock kinds. none is 0, the default.
 */
namespace Game
{
    public enum EnumItemLockType : int
    {
        none = 0,
        trade = 1,
        stall = 2,
        cross_server = 3,
    }
}
