/*
 * Boss kinds: world is 0, so an unset value reads as world.
 */
namespace Game
{
    /// <summary>
    /// Boss类型
    /// </summary>
    public enum EnumBossType
    {
        world = 0,
        hong_huang = 1,
        normal = 2,
    }
}
