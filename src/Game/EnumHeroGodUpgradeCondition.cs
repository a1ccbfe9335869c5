/*
 * Conditions for hero god upgrades, numbered 2001 to 2010 without gaps. No member is 0, so an
 * unset value matches none. The four single-heart levels (2007–2010) are separate from the summed
 * heart level, 2006.
 */
namespace Game
{
    public enum EnumHeroGodUpgradeCondition : int
    {
        lv = 2001,                  // =	100%红尘等级
        rlv = 2002,                  // =	转生2次以上
        cloak_lv = 2003,                  // =	Lv.20披风
        realm_lv = 2004,                  // =	境界1阶以上
        cast_soul_lv = 2005,                  // =	铸魂Lv.100
        dragon_heart_sum_lv = 2006,                  // =	3颗龙心总和Lv.500
        heart_level_red_lv = 2007,                  // =	红龙心Lv.500
        heart_level_blue_lv = 2008,                  // =	蓝龙心Lv.500
        heart_level_green_lv = 2009,                  // =	绿龙心Lv.500
        heart_level_yellow_lv = 2010,                  // =	黄龙心Lv.500
    }
}
