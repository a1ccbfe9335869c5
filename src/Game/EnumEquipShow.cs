/*
 * Which equipment look is shown. none is 0, the default.
 */
namespace Game
{
    public enum EnumEquipShow : int
    {
        none = 0,
        god = 1,
        fashion = 2,
    }
}
