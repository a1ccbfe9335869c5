/*
 * Values start at 1, so default(EnumPreOrderType) is an unnamed 0.
 */
namespace Game
{
    public enum EnumPreOrderType
    {
      Type1 = 1,
      Type2 = 2,
      Type3 = 3,
    }
}
