/*
 * Draw states: ready_open is 0, the default, and ready_draw is 1.
 */
namespace Game
{
    public enum EnumBrandDrawState
    {
        ready_open              = 0,
        ready_draw              = 1,
    }
}
