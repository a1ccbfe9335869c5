/*
 * Reasons numbered 0 to 5 in listed order, with normal as the default.
 */
namespace Game
{
    public enum EnumPosChangeReason
    {
      normal,
      teleport,
      skill,
      item,
      relive,
      reconnect,
    }
}
