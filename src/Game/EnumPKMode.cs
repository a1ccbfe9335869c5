/*
 * Seven modes counted from zero, with none as the default.
 */
namespace Game
{
    public enum EnumPKMode
    {
      none,
      peace,
      all,
      team,
      guild,
      camp,
      good_and_evil,
    }
}
