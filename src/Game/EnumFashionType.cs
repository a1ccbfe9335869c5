/*
 * Fashion categories numbered 1 to 10 without gaps. No member is 0, so an unset value matches
 * none.
 */
namespace Game
{
    public enum EnumFashionType : int
    {
        weapon = 1,
        clothing = 2,
        suit = 3,
        wing = 4,
        ci_sha = 5,
        ban_yue = 6,
        lie_huo = 7,
        qin_long_shou = 8,
        zhu_ri = 9,
        shi_du = 10,
    }
}
