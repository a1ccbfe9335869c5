/*
 * Award kinds numbered 0 to 3, with none at 0 as the default.
 */
namespace Game
{
    public enum EnumPTZoneAward
    {
      none,
      primary,
      grow_level,
      daily_active,
    }
}
