/*
 * Item function targets. none is 0, the default.
 */
namespace Game
{
    public enum EnumItemFunctionType : int
    {
        none = 0,
        role = 1,
        hero = 2,
        mars = 3,
    }
}
