namespace Framework
{
    /// <summary>
    /// One grid cell. type is the cell's own block state from the map data; walkable may be
    /// overridden (a role standing on it) until ResetWalkable.
    /// </summary>
    public class Node
    {
        public int x;
        public int y;
        public NodeType type = NodeType.UNWALKABLE;
        public bool walkable;

        internal int g;
        internal int f;
        internal Node parent;
        internal int searchID;
        internal bool closed;

        public Node(int x, int y)
        {
            this.x = x;
            this.y = y;
        }

        public void ResetWalkable()
        {
            walkable = type != NodeType.UNWALKABLE;
        }
    }
}
