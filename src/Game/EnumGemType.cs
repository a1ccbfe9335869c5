/*
 * Gem categories numbered 500 to 505. There is no zero member, so an unset value matches none.
 */
namespace Game
{
    public enum EnumGemType : int
    {
        attack = 500,
        define = 501,
        life = 502,
        god = 503,
        crit = 504,
        crit_v = 505,
    }
}
