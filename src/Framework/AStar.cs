/*
 * Runs A* between two grid cells, taking the lowest-f node from a binary heap and expanding it by
 * the grid's offset arrays. Nodes belong to the grid and are reused, so each search bumps
 * _searchID instead of clearing them.
 */
using System.Collections.Generic;

namespace Framework
{
    /// <summary>
    /// A* over the grid's walkable cells, 8 ways, straight steps cost 10 and diagonal ones 14.
    /// The result starts with the start cell; null when the end cannot be reached.
    /// </summary>
    public class AStar
    {
        private const int STRAIGHT_COST = 10;
        private const int DIAGONAL_COST = 14;

        private Grid _grid;
        private BinaryHeap<Node> _open = new BinaryHeap<Node>((a, b) => a.f < b.f);
        /// <summary>
        /// Stamped on every node this search opens; a node with a different stamp has not been seen
        /// in the current search.
        /// </summary>
        private int _searchID;

        public Grid grid
        {
            set { _grid = value; }
        }

        public List<Node> Find(int startX, int startY, int endX, int endY)
        {
            // The end must be walkable but the start need not be, so a search can begin on a
            // blocked cell.
            if (!_grid.HasNode(startX, startY) || !_grid.HasNode(endX, endY) || !_grid.GetWalkable(endX, endY))
            {
                return null;
            }
            _searchID++;
            _open.Clear();
            Node end = _grid.GetNode(endX, endY);
            Open(_grid.GetNode(startX, startY), null, 0, end);
            int[] dx = _grid.offsetsX;
            int[] dy = _grid.offsetsY;
            while (!_open.isEmpty)
            {
                Node node = _open.Pop();
                // A node is queued again when a cheaper g is found; its stale copies pop after it
                // is closed and are skipped here.
                if (node.closed)
                {
                    continue;
                }
                if (node == end)
                {
                    return BuildPath(end);
                }
                node.closed = true;
                for (int i = 0; i < dx.Length; i++)
                {
                    int x = node.x + dx[i];
                    int y = node.y + dy[i];
                    if (!_grid.HasNode(x, y) || !_grid.GetWalkable(x, y))
                    {
                        continue;
                    }
                    Node next = _grid.GetNode(x, y);
                    int g = node.g + (dx[i] != 0 && dy[i] != 0 ? DIAGONAL_COST : STRAIGHT_COST);
                    // Opens a neighbour seen for the first time, or an open one now reached more
                    // cheaply; nodes closed in this search are never reopened.
                    if (next.searchID != _searchID || (!next.closed && g < next.g))
                    {
                        Open(next, node, g, end);
                    }
                }
            }
            return null;
        }

        private void Open(Node node, Node parent, int g, Node end)
        {
            int dx = System.Math.Abs(node.x - end.x);
            int dy = System.Math.Abs(node.y - end.y);
            node.searchID = _searchID;
            node.closed = false;
            node.parent = parent;
            node.g = g;
            // Octile estimate: for dx=3 and dy=1 it gives 10*3 + 4*1 = 34, the cost of two
            // straight steps and one diagonal.
            node.f = g + STRAIGHT_COST * System.Math.Max(dx, dy) + (DIAGONAL_COST - STRAIGHT_COST) * System.Math.Min(dx, dy);
            _open.Insert(node);
        }

        private List<Node> BuildPath(Node end)
        {
            List<Node> path = new List<Node>();
            for (Node node = end; node != null; node = node.parent)
            {
                path.Add(node);
            }
            path.Reverse();
            return path;
        }
    }
}
