/*
 * Time display modes: none is 0, so it is the default.
 */
namespace Game
{
    public enum EnumActivityTimeShow
    {
        none        = 0,
        count_down  = 1,
        accurate_date = 2,
    }
}
