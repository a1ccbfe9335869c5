/*
 * Categories use spaced values 100, 200 and 500, and no member is 0.
 */
namespace Game
{
    public enum  EnumBuyCountType
    {
        god_pulse_val = 100,    //神脉
        colosseum     = 200,    //大斗技场
        cross_service = 500,    //跨服（往期跨服排位赛-重置）
    }
}
