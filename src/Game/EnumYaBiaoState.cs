/*
 * The codes are none at 0 and four outcomes numbered 1 to 4, so a default value reads as none.
 */
namespace Game
{
    public enum EnumYaBiaoState
    {
        none = 0,
        complete = 1,
        give_up = 2,
        time_out = 3, // 到时间了
        smashed = 4, // 镖被打死了
    }
}
