/*
 * Item sort orders. none is 0, the default.
 */
namespace Game
{
    public enum EnumItemSortType : int
    {
        none = 0,
        level_descend = 1,
        level_ascend = 2,
        solt = 3,
        quality = 4,
    }
}
