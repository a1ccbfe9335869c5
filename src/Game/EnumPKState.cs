/*
 * Two states, with normal as 0 and therefore the default.
 */
namespace Game
{
    public enum EnumPKState
    {
      normal,
      initiative,
    }
}
