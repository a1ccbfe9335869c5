/*
 * Athletics categories are numbered without gaps from none at 0, the default value, up to
 * drink_wine at 16.
 */
namespace Game
{
    public enum EnumAthleticsType
    {
        none = 0,
        level= 1,
        cloak = 2,
        longzhu = 3,
        ruyi = 4,
        hero = 5,
        wing = 6,
        post = 7,
        hero_cloak = 8,
        role_shenge = 9,
        role_shenmai = 10,
        sport_gem = 11,
        dragon_soul = 12,
        shen_zhaung = 13,
        shen_jie = 14,
        ri_chang = 15,
        drink_wine = 16
    }
}
