/*
 * How an item is used. none is 0, the default value.
 */
namespace Game
{
    public enum EnumItemUseType : int
    {
        none = 0,
        single_use = 1,       //单个使用
        mass_use = 2,         //批量使用
        option_use = 3	     //可选使用
    }
}
