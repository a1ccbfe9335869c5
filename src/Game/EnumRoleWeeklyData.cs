/*
 * Numbers per-role entries of EnumRoleWeeklyData from 1 to 9 without a gap, with none at 0, so the
 * next free value is 10.
 */
namespace Game
{
    public enum EnumRoleWeeklyData
    {
        none = 0,
        week_total_active_value = 1,//本周累积活跃度
        week_active_award_1 = 2,//本周领取第1个奖励
        week_active_award_2 = 3,//本周领取第2个奖励
        mine_box_count_normal = 4,
        mine_count_normal = 5,//采集普通采集
        mine_luck_count = 6,
        guild_boss_enter_time = 7,//公会BOSS入场时间
        guild_boss_enter_count = 8,//公会BOSS入场计数
        week_wages_count = 9,  //每周领取工资次数
    }
}
