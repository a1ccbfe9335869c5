/*
 * Buff kinds. none is 0, and bianyang and xuruo take 1 and 2 implicitly.
 */
namespace Game
{
    public enum EnumLongWeiBuffType : int
    {
        none = 0,
        bianyang,
        xuruo,
    }
}
