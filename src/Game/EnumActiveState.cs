/*
 * Activation states: locked is -1, below inactive at 0, the default.
 */
namespace Game
{
    public enum EnumActiveState
    {
        locked = -1,
        inactive = 0,
        can_active = 1,
        actived = 2,
    }
}
