/*
 * Neighbor layouts for Grid; DIRECTION_8 is the only value defined.
 */
namespace Framework
{
    public enum GridType
    {
        DIRECTION_8,
    }
}
