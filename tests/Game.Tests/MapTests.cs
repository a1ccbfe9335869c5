/*
 * Tests pathfinding at two levels: AStar directly on the small MAP grid, and
 * ModuleMap.FindNodePath on a map shown through the table, asset and bundle managers. CreateAStar
 * turns MAP into a byte grid of walkable and unwalkable cells with eight-way moves.
 * ShowCorridorMap sets MapSetting, registers a MapCFG row and a bundled map-data text, then shows
 * map 1. Moves writes a move list as x,y followed by w for a walk or r for a run, so paths can be
 * compared as strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Framework;
using UnityEngine;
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
                    // Rows are indexed by y and characters by x, so blocks[y][x] matches
                    // MAP[y][x].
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
                // Each step moves one cell in one of the eight directions and lands on an open
                // cell.
                Assert.Equal(1, Math.Max(Math.Abs(path[i].x - path[i - 1].x), Math.Abs(path[i].y - path[i - 1].y)));
                Assert.Equal('.', MAP[path[i].y][path[i].x]);
            }

            // No path is found into the walled-in cell, onto a wall cell, or to x 9, which lies
            // beyond the eight columns of block data.
            Assert.Null(astar.Find(0, 2, 6, 6));
            Assert.Null(astar.Find(0, 2, 3, 0));
            Assert.Null(astar.Find(0, 2, 9, 2));
        }

        // Shows map 1 (two rows, a bend at (3,1)) through ModuleMap, as ShowMap does in the game.
        private static ModuleMap ShowCorridorMap()
        {
            AppRunner.Start();
            App.tableManager.txtStructFolder = "Game.";
            MapSetting.maxGridSize = 20;
            MapSetting.tileWidth = MapSetting.tileHeight = 256;
            MapSetting.renderWidth = 1280;
            MapSetting.renderHeight = 720;
            MapSetting.gridWidth = 72;
            MapSetting.gridHeight = 36;
            MapSetting.gridWidthHalf = 36;
            MapSetting.gridHeightHalf = 18;
            MapSetting.maxLoadCount = 2;
            MapSetting.sortingLayer = "Map";
            new GameObject("mapContainer");
            new GameObject("Main Camera").AddComponent<Camera>();

            // The MapCFG row has 81 tab-separated cells after a header line. Cell 0 holds id 1,
            // and cells 29 and 30 hold corridor, matching the corridor.txt entry in the bundle.
            string[] cells = Enumerable.Repeat("", 81).ToArray();
            cells[0] = "1";
            cells[29] = cells[30] = "corridor";
            App.tableManager.RegisterTxtTables("MapCFG", "header\n" + string.Join("\t", cells));
            // 432 by 72 pixels is 6 cells of 72 by 2 cells of 36. In blocks, 1 marks a blocked
            // cell, so row 0 is open at x 0 to 2 and row 1 at x 3 to 5.
            string json = "{\"mapWidth\":432,\"mapHeight\":72,\"areas\":[],\"blocks\":[[0,0,0,1,1,1],[1,1,1,0,0,0]]}";
            AssetBundle bundle = AssetBundle.LoadFromMemory(AppRunner.Bundle("corridor.txt", Encoding.UTF8.GetBytes(json)));
            App.assetManager.AddAsset("mapdata", AssetFactory.CreateAsset(LoadType.ASSETBUNDLE, bundle, bundle, null));

            ModuleMap map = new ModuleMap(GameModules.MODULE_MAP);
            map.ShowMap(1, 0, 0);
            return map;
        }

        private static string Moves(List<MapMoveNode> moves)
        {
            return string.Join(" ", moves.Select(m => m.node.x + "," + m.node.y + (m.walk ? "w" : "r")));
        }

        [Fact]
        public void FindNodePathMergesStepsIntoWalkAndRunMoves()
        {
            ModuleMap map = ShowCorridorMap();

            // Walking keeps every step after the start cell.
            Assert.Equal("1,0w 2,0w 3,1w 4,1w 5,1w", Moves(map.FindNodePath(0, 0, 5, 1, true)));
            // Running merges two equal steps into one run; the bend stays a single walk step.
            Assert.Equal("2,0r 3,1w 5,1r", Moves(map.FindNodePath(0, 0, 5, 1)));
            // A last step left over after the runs, or a path of one step, is walked.
            Assert.Equal("2,0r 3,1w", Moves(map.FindNodePath(0, 0, 3, 1)));
            Assert.Equal("1,0w", Moves(map.FindNodePath(0, 0, 1, 0)));
            // 3, 0 is blocked in the map data, so FindNodePath returns null.
            Assert.Null(map.FindNodePath(0, 0, 3, 0));
        }
    }
}
