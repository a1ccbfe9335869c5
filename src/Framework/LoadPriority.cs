/*
 * Load priority levels: LV_FIRST is -1, then LV_0 through LV_4.
 */
namespace Framework
{
    public enum LoadPriority
    {
        LV_FIRST = -1,
        LV_0 = 0,
        LV_1 = 1,
        LV_2 = 2,
        LV_3 = 3,
        LV_4 = 4,
    }
}
