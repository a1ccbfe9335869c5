/*
 * Grid of path-finding Node objects plus a shared table of eight neighbor offsets. InitGrid must
 * run before InitGridData, which reads the allocated dimensions. GetWalkable and GetNode index the
 * array directly, without the map-size check that HasNode makes.
 */
namespace Framework
{
    /// <summary>
    /// Path-finding cells. InitGrid allocates the largest map once; InitGridData fills it for the
    /// current map, whose size bounds HasNode.
    /// </summary>
    public class Grid
    {
        /// <summary>
        /// The two tables are read together by index: entry i gives the step (DIRECTION_8_X[i],
        /// DIRECTION_8_Y[i]), so index 0 is (0, -1) and index 2 is (1, 0).
        /// </summary>
        private static readonly int[] DIRECTION_8_X = { 0, 1, 1, 1, 0, -1, -1, -1 };
        private static readonly int[] DIRECTION_8_Y = { -1, -1, 0, 1, 1, 1, 0, -1 };

        private Node[,] _nodes;
        private int _width;
        private int _height;

        public Grid(GridType type)
        {
        }

        public int[] offsetsX
        {
            get { return DIRECTION_8_X; }
        }

        public int[] offsetsY
        {
            get { return DIRECTION_8_Y; }
        }

        public void InitGrid(int width, int height)
        {
            // Replaces any previous array and creates a Node for every cell.
            _nodes = new Node[width, height];
            for (int x = 0; x < width; x++)
            {
                for (int y = 0; y < height; y++)
                {
                    _nodes[x, y] = new Node(x, y);
                }
            }
        }

        public void InitGridData(byte[][] blocks)
        {
            // Rows are y and columns are x. The map is clipped to the allocated size, and its
            // width comes from the first row only.
            _height = System.Math.Min(blocks.Length, _nodes.GetLength(1));
            _width = _height > 0 ? System.Math.Min(blocks[0].Length, _nodes.GetLength(0)) : 0;
            for (int x = 0; x < _nodes.GetLength(0); x++)
            {
                for (int y = 0; y < _nodes.GetLength(1); y++)
                {
                    Node node = _nodes[x, y];
                    // blocks[y][x] feeds node (x, y), and cells beyond the map get UNWALKABLE; for
                    // example, with a 4x3 map in a 10x10 allocation, node (5, 1) is blocked.
                    node.type = x < _width && y < _height ? (NodeType)blocks[y][x] : NodeType.UNWALKABLE;
                    node.ResetWalkable();
                }
            }
        }

        public bool HasNode(int x, int y)
        {
            return x >= 0 && y >= 0 && x < _width && y < _height;
        }

        /// <summary>
        /// No bounds check is made here; a cell outside the allocation throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool GetWalkable(int x, int y)
        {
            return _nodes[x, y].walkable;
        }

        public Node GetNode(int x, int y)
        {
            return _nodes[x, y];
        }
    }
}
