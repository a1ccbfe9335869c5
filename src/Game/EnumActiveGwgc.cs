/*
 * close is 0, so an unset value reads as close, and first to third follow.
 */
namespace Game
{
    /// <summary>--激活装备共享(全民过五关活动)
    /// </summary>
    public enum EnumActiveGwgc
    {
        close = 0,
        first = 1,
        second = 2,
        third = 3,
        all_dead = 4      // 场景内全死
    }
}
