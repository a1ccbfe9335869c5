using System.Collections.Generic;
using Framework;
using Xunit;

namespace Game.Tests
{
    public class MapPosTests
    {
        public MapPosTests()
        {
            MapSetting.gridWidth = 72;
            MapSetting.gridHeight = 36;
            MapSetting.gridWidthHalf = 36;
            MapSetting.gridHeightHalf = 18;
        }

        [Fact]
        public void GridAndRealRoundTrip()
        {
            MapPos pos = new MapPos(3, 4);
            Assert.Equal(3 * 72 + 36, pos.realX);
            Assert.Equal(4 * 36 + 18, pos.realY);
            Assert.Equal(new UnityEngine.Vector3(252, 162, 0), pos.GetRealPosition3D());

            pos.SetRealPosition(pos.realX + 30, pos.realY - 10);
            Assert.Equal((3, 4, 282, 152), (pos.x, pos.y, pos.realX, pos.realY));
            pos.SetRealPosition(150, -5, true);
            Assert.Equal((2, -1, 180, -18), (pos.x, pos.y, pos.realX, pos.realY));

            pos.x = 0;
            Assert.Equal(36, pos.GetRealPosition2D().x);
        }

        [Fact]
        public void DefaultIsNoneUntilSet()
        {
            MapPos pos = new MapPos();
            Assert.True(pos.isNone);
            Assert.Equal("none", pos.ToString());
            pos.SetPosition(0, 0);
            Assert.False(pos.isNone);
            Assert.NotEqual(new MapPos(), pos);
            pos.SetNone();
            Assert.True(pos.isNone);
            Assert.Equal(new MapPos(), pos);
        }

        [Fact]
        public void DirectionsBetweenPositions()
        {
            MapPos c = new MapPos(10, 10);
            Assert.Equal(ActionDirection.NONE, c.GetDirectionByMapPos(10, 10));
            Assert.Equal(ActionDirection.UP, c.GetDirectionByMapPos(10, 3));
            Assert.Equal(ActionDirection.RIGHT_UP, c.GetDirectionByMapPos(12, 9));
            Assert.Equal(ActionDirection.RIGHT, c.GetDirectionByMapPos(11, 10));
            Assert.Equal(ActionDirection.RIGHT_DOWN, c.GetDirectionByMapPos(new MapPos(11, 11)));
            Assert.Equal(ActionDirection.DOWN, c.GetDirectionByMapPos(10, 12));
            Assert.Equal(ActionDirection.LEFT_DOWN, c.GetDirectionByMapPos(9, 11));
            Assert.Equal(ActionDirection.LEFT, c.GetDirectionByMapPos(0, 10));
            Assert.Equal(ActionDirection.LEFT_UP, c.GetDirectionByMapPos(9, 9));
            Assert.Equal(ActionDirection.LEFT_UP, c.GetDirectionByRealPos(c.realX - 50, c.realY - 50));
            Assert.Equal(ActionDirection.NONE, c.GetDirectionByRealPos(c));

            foreach (ActionDirection d in ActionDirectionUtil.ALL_DIRECTIONS)
            {
                MapPos next = c.GetPosByDirection(d, 2);
                Assert.Equal(2, c.GetMapDistByMapPos(next));
                Assert.Equal(d, c.GetDirectionByMapPos(next));
                Assert.Equal(c.GetPosByDirection(d), c.GetPosByMapPos(next));
            }
            Assert.Equal(c, c.GetPosByDirection(ActionDirection.NONE));
        }

        [Fact]
        public void DistancesRangesAndLines()
        {
            MapPos a = new MapPos(2, 3);
            MapPos b = new MapPos(7, 1);
            Assert.Equal(5, a.GetMapDistByMapPos(b));
            Assert.Equal(b.GetMapDistByMapPos(a), a.GetMapDistByMapPos(b));
            Assert.Equal(b.GetRealDistByRealPos(a), a.GetRealDistByRealPos(b));
            Assert.True(a.EqualsRange(b, 5));
            Assert.False(a.EqualsRange(b, 4));
            Assert.True(a.CheckAtOneLine(5, 6));
            Assert.True(a.CheckAtOneLine(2, 9));
            Assert.False(a.CheckAtOneLine(b));
            Assert.Equal(new MapPos(5, -2), a.GetOffset(b));

            MapPos r = a.AddRandomOffset(2);
            Assert.True(a.EqualsRange(r, 2));
            Assert.Equal(a, a.AddRandomOffset(0));
        }

        [Fact]
        public void PosKeyIsUniquePerCell()
        {
            HashSet<int> keys = new HashSet<int>();
            for (int x = 0; x < 300; x += 7)
            {
                for (int y = 0; y < 300; y += 7)
                {
                    Assert.True(keys.Add(new MapPos(x, y).posKey));
                }
            }
            MapPos p = new MapPos(4, 5);
            p.SetRealPosition(p.realX + 20, p.realY + 5);
            Assert.Equal(new MapPos(4, 5).posKey, p.posKey);
        }

        [Fact]
        public void OperatorsAndEquality()
        {
            MapPos a = new MapPos(2, 3);
            MapPos b = new MapPos(5, -1);
            Assert.Equal(new MapPos(7, 2), a + b);
            Assert.Equal(new MapPos(-3, 4), a - b);
            Assert.Equal(new MapPos(-2, -3), -a);
            Assert.Equal(new MapPos(6, 9), a * 3);
            Assert.Equal(new MapPos(6, 9), 3 * a);
            Assert.Equal(new MapPos(2, 0), b / 2);
            Assert.True(a == new MapPos(2, 3));
            Assert.True(a != b);
            Assert.True(a.Equals(a, a.Clone()));
            Assert.Equal(a.GetHashCode(), a.GetHashCode(new MapPos(2, 3)));
            a.Scale(1.5f, 2f);
            Assert.Equal(new MapPos(3, 6), a);

            Dictionary<MapPos, int> byPos = new Dictionary<MapPos, int>(new MapPos());
            byPos[new MapPos(1, 1)] = 7;
            Assert.Equal(7, byPos[new MapPos(1, 1)]);
        }
    }
}
