/*
 * Three values counted from zero, with None as the 0 default.
 */
namespace Game
{
    public enum EnumOpenHeadPicExpenditureType
    {
      None,
      money,
      gold,
    }
}
