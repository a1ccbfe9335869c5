/*
 * Guild log entry kinds numbered 0 to 15 without gaps, with none as the default. be_rival (11) and
 * rival (14) are separate entries.
 */
namespace Game
{
    public enum EnumGuildLog : int
    {
        none = 0,
        donate_money = 1,
        donate_item = 2,
        exchange_item = 3,
        append = 4,
        kick = 5,
        destroy_item = 6,
        exit = 7,
        impeach_begin = 8,
        impeach_succeed = 9,
        appoint = 10,
        be_rival = 11,
        lvup = 12,
        auto_appoint = 13,
        rival = 14,
        red = 15,
    }
}
