/*
 * Node kinds: WALKABLE is 0, so default-initialized nodes read as walkable.
 */
namespace Framework
{
    public enum NodeType
    {
        WALKABLE = 0,
        UNWALKABLE = 1,
        TRANSPARENT = 2,
    }
}
