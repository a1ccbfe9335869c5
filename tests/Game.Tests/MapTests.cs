using System;
using System.Collections.Generic;
using Framework;
using Xunit;

namespace Game.Tests
{
    public class MapTests
    {
        // 8x8 map; '#' blocks. Column 3 is a wall from y 0 to 5; (6,6) is walled in.
        private static readonly string[] MAP =
        {
            "...#....",
            "...#....",
            "...#....",
            "...#....",
            "...#....",
            "...#.###",
            ".....#.#",
            ".....###",
        };

        private static AStar CreateAStar()
        {
            byte[][] blocks = new byte[MAP.Length][];
            for (int y = 0; y < MAP.Length; y++)
            {
                blocks[y] = new byte[MAP[y].Length];
                for (int x = 0; x < MAP[y].Length; x++)
                {
                    blocks[y][x] = MAP[y][x] == '#' ? (byte)NodeType.UNWALKABLE : (byte)NodeType.WALKABLE;
                }
            }
            Grid grid = new Grid(GridType.DIRECTION_8);
            grid.InitGrid(20, 20);
            grid.InitGridData(blocks);
            AStar astar = new AStar();
            astar.grid = grid;
            return astar;
        }

        [Fact]
        public void AStarFindsShortestEightWayPathAroundWallAndNoneIntoWalledCell()
        {
            AStar astar = CreateAStar();
            List<Node> path = astar.Find(0, 2, 6, 2);

            // Around the wall through row 6: 4 steps to (3,6) and 4 back up, start included.
            Assert.Equal(9, path.Count);
            Assert.Equal((0, 2), (path[0].x, path[0].y));
            Assert.Equal((6, 2), (path[8].x, path[8].y));
            for (int i = 1; i < path.Count; i++)
            {
                Assert.Equal(1, Math.Max(Math.Abs(path[i].x - path[i - 1].x), Math.Abs(path[i].y - path[i - 1].y)));
                Assert.Equal('.', MAP[path[i].y][path[i].x]);
            }

            Assert.Null(astar.Find(0, 2, 6, 6));
            Assert.Null(astar.Find(0, 2, 3, 0));
            Assert.Null(astar.Find(0, 2, 9, 2));
        }
    }
}
