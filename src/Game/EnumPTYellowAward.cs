/*
 * Award kinds numbered 0 to 4 in order, with none as the default.
 */
namespace Game
{
    public enum EnumPTYellowAward
    {
      none,
      primary,
      grow_level,
      daily_level,
      daily_year,
    }
}
