/*
 * Keeps a grid cell and a pixel position together: setting a cell puts the pixel at the cell's
 * centre, and setting a pixel moves the cell by floor division, keeping the pixel as given. The
 * Round setters snap the pixel to the centre of its cell. Equality, hashing and the arithmetic
 * operators use only the cell and the has-value flag, and the direction helpers use the offset
 * tables, whose indexes are cast to ActionDirection.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Grid cell (x, y) and pixel (realX, realY) on the map, y growing downward in both. The default value is "none".
    /// </summary>
    public struct MapPos : IEqualityComparer<MapPos>
    {
        /// <summary>
        /// Index i is the unit step of direction i; both tables have nine entries and together hold
        /// every pair of signs from -1 to 1, starting with (0,0).
        /// </summary>
        private static readonly int[] OFFSET_X = new int[] { 0, 0, 1, 1, 1, 0, -1, -1, -1 };
        private static readonly int[] OFFSET_Y = new int[] { 0, -1, -1, 0, 1, 1, 1, 0, -1 };
        private static readonly System.Random _random = new System.Random();

        private int _x;
        private int _y;
        private int _realX;
        private int _realY;
        private bool _hasValue;

        public MapPos(int x, int y) : this()
        {
            SetPosition(x, y);
        }

        public int x
        {
            get { return _x; }
            set
            {
                _x = value;
                // Example: gridWidth 64 and gridWidthHalf 32 make cell 3 give pixel 3 * 64 + 32 =
                // 224.
                _realX = value * MapSetting.gridWidth + MapSetting.gridWidthHalf;
                _hasValue = true;
            }
        }

        public int y
        {
            get { return _y; }
            set
            {
                _y = value;
                _realY = value * MapSetting.gridHeight + MapSetting.gridHeightHalf;
                _hasValue = true;
            }
        }

        public int realX
        {
            get { return _realX; }
            set
            {
                _realX = value;
                // Floor, not truncation, so pixel -10 with gridWidth 64 is cell -1; pixel 224 is
                // cell 3 and stays 224.
                _x = (int)Math.Floor((double)value / MapSetting.gridWidth);
                _hasValue = true;
            }
        }

        public int realY
        {
            get { return _realY; }
            set
            {
                _realY = value;
                _y = (int)Math.Floor((double)value / MapSetting.gridHeight);
                _hasValue = true;
            }
        }

        public int realXRound
        {
            set
            {
                realX = value;
                // Writing the cell back moves the pixel to the cell's centre. Example: pixel 200
                // with gridWidth 64 becomes cell 3, then pixel 224.
                x = _x;
            }
        }

        public int realYRound
        {
            set
            {
                realY = value;
                y = _y;
            }
        }

        public bool isNone
        {
            get { return !_hasValue; }
        }

        public int posKey
        {
            // Packs x above the low 16 bits and ORs in y; it serves as the hash code, so positions
            // that compare equal hash equal.
            get { return (_x << 16) | _y; }
        }

        public void SetNone()
        {
            // Back to the default value, which reads as none.
            this = new MapPos();
        }

        public void SetPosition(int x, int y)
        {
            this.x = x;
            this.y = y;
        }

        public void SetRealPosition(int realX, int realY, bool isRound = false)
        {
            if (isRound)
            {
                realXRound = realX;
                realYRound = realY;
            }
            else
            {
                this.realX = realX;
                this.realY = realY;
            }
        }

        public Vector2 GetRealPosition2D()
        {
            return new Vector2(_realX, _realY);
        }

        public Vector3 GetRealPosition3D()
        {
            return new Vector3(_realX, _realY, 0);
        }

        public void Scale(float scale)
        {
            Scale(scale, scale);
        }

        public void Scale(float scaleX, float scaleY)
        {
            // Scales the cell, not the pixel, and the int cast truncates toward zero. Example:
            // (5,3) scaled by 1.5 becomes (7,4).
            SetPosition((int)(_x * scaleX), (int)(_y * scaleY));
        }

        public ActionDirection GetDirectionByMapPos(MapPos other)
        {
            return GetDirectionByMapPos(other._x, other._y);
        }

        public ActionDirection GetDirectionByMapPos(int mapX, int mapY)
        {
            // Only the signs of the differences count, so the result is one of the nine table
            // entries. Example: from (2,7) toward (5,3) the signs are (1,-1), index 2. The same
            // cell matches index 0.
            int dx = Math.Sign(mapX - _x);
            int dy = Math.Sign(mapY - _y);
            for (int i = 0; i < OFFSET_X.Length; i++)
            {
                if (OFFSET_X[i] == dx && OFFSET_Y[i] == dy)
                {
                    return (ActionDirection)i;
                }
            }
            return ActionDirection.NONE;
        }

        public ActionDirection GetDirectionByRealPos(MapPos other)
        {
            return GetDirectionByRealPos(other._realX, other._realY);
        }

        public ActionDirection GetDirectionByRealPos(int realX, int realY)
        {
            if (realX == _realX && realY == _realY)
            {
                return ActionDirection.NONE;
            }
            // The angle is in degrees from -180 to 180, taken with y growing downward as stored.
            return ActionDirectionUtil.GetDirection8((float)(Math.Atan2(realY - _realY, realX - _realX) * 180 / Math.PI));
        }

        public MapPos GetPosByDirection(ActionDirection direction, int n = 1)
        {
            // The direction value is used as a table index, so it has to lie between 0 and 8.
            return new MapPos(_x + OFFSET_X[(int)direction] * n, _y + OFFSET_Y[(int)direction] * n);
        }

        public MapPos GetPosByMapPos(MapPos other, int n = 1)
        {
            // Steps n cells along the sign direction toward other, not along the straight line to
            // it.
            return GetPosByDirection(GetDirectionByMapPos(other), n);
        }

        public MapPos GetOffset(MapPos other)
        {
            return GetOffset(other._x, other._y);
        }

        public MapPos GetOffset(int mapX, int mapY)
        {
            return new MapPos(mapX - _x, mapY - _y);
        }

        public int GetMapDistByMapPos(MapPos other)
        {
            return GetMapDistByMapPos(other._x, other._y);
        }

        public int GetMapDistByMapPos(int mapX, int mapY)
        {
            // Diagonal steps count as one. Example: from (0,0) to (3,5) the distance is 5.
            return Math.Max(Math.Abs(mapX - _x), Math.Abs(mapY - _y));
        }

        public float GetRealDistByRealPos(MapPos other)
        {
            return GetRealDistByRealPos(other._realX, other._realY);
        }

        public float GetRealDistByRealPos(int realX, int realY)
        {
            float dx = realX - _realX;
            float dy = realY - _realY;
            return (float)Math.Sqrt(dx * dx + dy * dy);
        }

        public bool EqualsRange(MapPos other, int range)
        {
            return EqualsRange(other._x, other._y, range);
        }

        public bool EqualsRange(int x, int y, int range)
        {
            // True inside a square of side 2 * range + 1 centred on this cell.
            return Math.Abs(x - _x) <= range && Math.Abs(y - _y) <= range;
        }

        public MapPos AddRandomOffset(int max)
        {
            return AddRandomOffset(-max, max);
        }

        public MapPos AddRandomOffset(int min, int max)
        {
            // Next excludes its upper bound, hence max + 1; both ends are reachable. Example: max
            // 2 gives offsets from -2 to 2 on each axis.
            return new MapPos(_x + _random.Next(min, max + 1), _y + _random.Next(min, max + 1));
        }

        public bool CheckAtOneLine(MapPos other)
        {
            return CheckAtOneLine(other._x, other._y);
        }

        public bool CheckAtOneLine(int x, int y)
        {
            int dx = Math.Abs(x - _x);
            int dy = Math.Abs(y - _y);
            // True on the same row, the same column or an exact diagonal. Example: from (1,1),
            // (4,4) is true and (4,5) is false.
            return dx == 0 || dy == 0 || dx == dy;
        }

        public MapPos Clone()
        {
            // Returning the struct gives the caller its own copy.
            return this;
        }

        public bool Equals(MapPos a, MapPos b)
        {
            return a == b;
        }

        public int GetHashCode(MapPos obj)
        {
            return obj.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // Pixel values are not compared, so two values in the same cell with different pixels
            // are equal.
            return obj is MapPos && this == (MapPos)obj;
        }

        public override int GetHashCode()
        {
            return posKey;
        }

        public override string ToString()
        {
            return _hasValue ? string.Format("({0},{1})", _x, _y) : "none";
        }

        public static MapPos operator +(MapPos a, MapPos b)
        {
            // The operators build new positions from cells alone, so even a none operand gives a
            // result that has a value.
            return new MapPos(a._x + b._x, a._y + b._y);
        }

        public static MapPos operator -(MapPos a, MapPos b)
        {
            return new MapPos(a._x - b._x, a._y - b._y);
        }

        public static MapPos operator -(MapPos a)
        {
            return new MapPos(-a._x, -a._y);
        }

        public static MapPos operator *(MapPos a, int d)
        {
            return new MapPos(a._x * d, a._y * d);
        }

        public static MapPos operator *(int d, MapPos a)
        {
            return a * d;
        }

        public static MapPos operator /(MapPos a, int d)
        {
            // Integer division truncates toward zero: (-3,5) / 2 is (-1,2).
            return new MapPos(a._x / d, a._y / d);
        }

        public static bool operator ==(MapPos a, MapPos b)
        {
            return a._hasValue == b._hasValue && a._x == b._x && a._y == b._y;
        }

        public static bool operator !=(MapPos a, MapPos b)
        {
            return !(a == b);
        }
    }
}
