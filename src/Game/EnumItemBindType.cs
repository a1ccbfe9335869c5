/*
 * Item binding kinds. none is 0, and primary jumps to 11 after exclusive's 3.
 */
namespace Game
{
    public enum EnumItemBindType : int
    {
        none = 0,
        bind = 1,
        unbind = 2,
        exclusive = 3,
        //auction
        primary = 11,
    }
}
