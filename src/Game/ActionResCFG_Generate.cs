/*
 * Holds one row of the action resource table. FillData takes a row already split into string cells
 * and reads ten of them by fixed position. It writes each value through the virtual properties and
 * returns the ID. Integer cells that fail to parse become 0. The special-frames and sounds cells
 * are comma lists, and an empty cell gives a zero-length array. ClonePrototype returns a new,
 * unfilled instance of this type.
 */
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// ActionResCFG Table
    /// </summary>
    public class ActionResCFG_Generate : ITxtDataTable, ITable
    {
        /// <summary>
        /// ID
        /// </summary>
        protected int _ID;
        /// <summary>
        /// 动作ID
        /// </summary>
        protected int _ActionID;
        /// <summary>
        /// 最大帧数
        /// </summary>
        protected int _MaxFrame;
        /// <summary>
        /// 特殊帧（以逗号)分割
        /// </summary>
        protected int[] _Frames;
        /// <summary>
        /// 音效（帧数1|音效id1,帧数2|音效id2...帧数N|音效idN）
        /// </summary>
        protected string[] _Sounds;
        /// <summary>
        /// 宽度
        /// </summary>
        protected int _Width;
        /// <summary>
        /// 高度
        /// </summary>
        protected int _Height;
        /// <summary>
        /// X偏移量
        /// </summary>
        protected int _OffsetX;
        /// <summary>
        /// Y偏移量
        /// </summary>
        protected int _OffsetY;
        /// <summary>
        /// 混合模式：0是正常模式 1增强模式
        /// </summary>
        protected int _BlendModel;

        /// <summary>
        /// Every field keeps its default until FillData runs, so Frames and Sounds are null on a
        /// fresh instance rather than empty.
        /// </summary>
        public ActionResCFG_Generate()
        {
        }

        /// <summary>
        /// ID
        /// </summary>
        public virtual int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }
        }

        /// <summary>
        /// 动作ID
        /// </summary>
        public virtual int ActionID
        {
            get
            {
                return _ActionID;
            }
            set
            {
                _ActionID = value;
            }
        }

        /// <summary>
        /// 最大帧数
        /// </summary>
        public virtual int MaxFrame
        {
            // MaxFrame and Frames are parsed independently, and FillData does not check that the
            // special frames stay below MaxFrame.
            get
            {
                return _MaxFrame;
            }
            set
            {
                _MaxFrame = value;
            }
        }

        /// <summary>
        /// 特殊帧（以逗号)分割
        /// </summary>
        public virtual int[] Frames
        {
            get
            {
                return _Frames;
            }
            set
            {
                _Frames = value;
            }
        }

        /// <summary>
        /// 音效（帧数1|音效id1,帧数2|音效id2...帧数N|音效idN）
        /// </summary>
        public virtual string[] Sounds
        {
            get
            {
                return _Sounds;
            }
            set
            {
                _Sounds = value;
            }
        }

        /// <summary>
        /// 宽度
        /// </summary>
        public virtual int Width
        {
            get
            {
                return _Width;
            }
            set
            {
                _Width = value;
            }
        }

        /// <summary>
        /// 高度
        /// </summary>
        public virtual int Height
        {
            get
            {
                return _Height;
            }
            set
            {
                _Height = value;
            }
        }

        /// <summary>
        /// X偏移量
        /// </summary>
        public virtual int OffsetX
        {
            get
            {
                return _OffsetX;
            }
            set
            {
                _OffsetX = value;
            }
        }

        /// <summary>
        /// Y偏移量
        /// </summary>
        public virtual int OffsetY
        {
            get
            {
                return _OffsetY;
            }
            set
            {
                _OffsetY = value;
            }
        }

        /// <summary>
        /// 混合模式：0是正常模式 1增强模式
        /// </summary>
        public virtual int BlendModel
        {
            // Any parsed integer is accepted here, although the field comment defines only 0 and
            // 1.
            get
            {
                return _BlendModel;
            }
            set
            {
                _BlendModel = value;
            }
        }

        /// <summary>
        /// Reads cells 0 to 9 by index, so the row needs at least ten cells or an
        /// IndexOutOfRangeException is thrown partway through. Values go through the virtual
        /// properties, so a subclass override of a setter sees each one.
        /// </summary>
        public virtual int FillData(string[] row)
        {

            // TryParse writes 0 to its out value on failure, so an empty cell, non-numeric text or
            // a number outside the int range yields 0 instead of an error.
            int intValue = 0;
            int.TryParse(row[0], out intValue);
            ID = intValue;

            intValue = 0;
            int.TryParse(row[1], out intValue);
            ActionID = intValue;

            intValue = 0;
            int.TryParse(row[2], out intValue);
            MaxFrame = intValue;

            // An empty cell becomes a zero-length array, so code that loops over Frames after
            // FillData does not meet null.
            if (row[3] == string.Empty)
            {
                Frames = new int[0];
            }
            else
            {
                // Example: "3,7,x" splits into three parts and becomes {3, 7, 0}, because the part
                // that does not parse falls back to 0. A trailing comma likewise adds a final 0.
                string[] strArray = row[3].Split(new char[] { ',' });
                Frames = new int[strArray.Length];
                for (int icol = 0; icol < strArray.Length; icol++)
                {
                    intValue = 0;
                    int.TryParse(strArray[icol], out intValue);
                    Frames[icol] = intValue;
                }
            }

            // Sound entries are kept as raw strings in the frame|id form the field comment shows.
            // They are neither split on '|' nor checked here.
            if (row[4] == string.Empty)
            {
                Sounds = new string[0];
            }
            else
            {
                string[] strArray = row[4].Split(new char[] { ',' });
                Sounds = new string[strArray.Length];
                for (int icol = 0; icol < strArray.Length; icol++)
                {
                    Sounds[icol] = strArray[icol];
                }
            }

            intValue = 0;
            int.TryParse(row[5], out intValue);
            Width = intValue;

            intValue = 0;
            int.TryParse(row[6], out intValue);
            Height = intValue;

            intValue = 0;
            int.TryParse(row[7], out intValue);
            OffsetX = intValue;

            intValue = 0;
            int.TryParse(row[8], out intValue);
            OffsetY = intValue;

            intValue = 0;
            int.TryParse(row[9], out intValue);
            BlendModel = intValue;


            // Returns the ID read from cell 0, which is 0 when that cell did not parse.
            return _ID;
        }

        /// <summary>
        /// Subclasses override this to return their own type, so a clone made from a subclass
        /// prototype stays that subclass.
        /// </summary>
        public virtual ITxtDataTable ClonePrototype()
        {
            return new ActionResCFG_Generate();
        }
    }
}
