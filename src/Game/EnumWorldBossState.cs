/*
 * The world boss state is normal at 0, which is the default, and down at 1.
 */
namespace Game
{
    public enum EnumWorldBossState
    {
        normal = 0,
        down = 1,
    }
}
