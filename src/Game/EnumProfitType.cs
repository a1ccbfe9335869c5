/*
 * Profit kinds numbered 0 to 4, with none at 0 as the default.
 */
namespace Game
{
    public enum EnumProfitType
    {
      none,
      attribute,
      item,
      hero_attribute,
      special_text,
    }
}
