/*
 * Holds one row of the action sequence resource table, including a fixed block of 25 sprite slots.
 * FillData parses 33 cells by position. It reads eight header values first (ID, two resource IDs,
 * type, action, direction, play count and sprite limit), then the 25 slots in order. Each value
 * passes through its virtual property, and the ID is returned. Integer cells that fail to parse
 * become 0, while the play count is kept as the raw cell text. ClonePrototype returns a new, empty
 * instance of this type.
 */
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// ActionSequenceResCFG Table
    /// </summary>
    public class ActionSequenceResCFG_Generate : ITxtDataTable, ITable
    {
        /// <summary>
        /// ID
        /// </summary>
        protected int _ID;
        /// <summary>
        /// 资源ID
        /// </summary>
        protected int _ResID;
        /// <summary>
        /// 动作资源ID
        /// </summary>
        protected int _ActionResID;
        /// <summary>
        /// 类型
        /// </summary>
        protected int _TYPE;
        /// <summary>
        /// 动作：见枚举ActionSequenceResActionType
        /// </summary>
        protected int _Action;
        /// <summary>
        /// 方向：见枚举ActionSequenceResDirectionType
        /// </summary>
        protected int _Direction;
        /// <summary>
        /// 播放次数：-1为无限循环播放，n为每个精灵的播放次数
        /// </summary>
        protected string _Count;
        /// <summary>
        /// 最大精灵数量
        /// </summary>
        protected int _MaxSprites;
        /// <summary>
        /// sprite帧
        /// </summary>
        protected int _Sprite1;
        /// <summary>
        /// Sprite2 to Sprite25 carry no doc comment of their own and share the meaning given for
        /// Sprite1. FillData fills slot N from cell N plus 7.
        /// </summary>
        protected int _Sprite2;
        protected int _Sprite3;
        protected int _Sprite4;
        protected int _Sprite5;
        protected int _Sprite6;
        protected int _Sprite7;
        protected int _Sprite8;
        protected int _Sprite9;
        protected int _Sprite10;
        protected int _Sprite11;
        protected int _Sprite12;
        protected int _Sprite13;
        protected int _Sprite14;
        protected int _Sprite15;
        protected int _Sprite16;
        protected int _Sprite17;
        protected int _Sprite18;
        protected int _Sprite19;
        protected int _Sprite20;
        protected int _Sprite21;
        protected int _Sprite22;
        protected int _Sprite23;
        protected int _Sprite24;
        /// <summary>
        /// Sprite25 is the last slot; it comes from cell 32, the highest index FillData reads.
        /// </summary>
        protected int _Sprite25;

        /// <summary>
        /// Every number stays 0 and Count stays null until FillData runs.
        /// </summary>
        public ActionSequenceResCFG_Generate()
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
        /// 资源ID
        /// </summary>
        public virtual int ResID
        {
            get
            {
                return _ResID;
            }
            set
            {
                _ResID = value;
            }
        }

        /// <summary>
        /// 动作资源ID
        /// </summary>
        public virtual int ActionResID
        {
            get
            {
                return _ActionResID;
            }
            set
            {
                _ActionResID = value;
            }
        }

        /// <summary>
        /// 类型
        /// </summary>
        public virtual int TYPE
        {
            get
            {
                return _TYPE;
            }
            set
            {
                _TYPE = value;
            }
        }

        /// <summary>
        /// 动作：见枚举ActionSequenceResActionType
        /// </summary>
        public virtual int Action
        {
            get
            {
                return _Action;
            }
            set
            {
                _Action = value;
            }
        }

        /// <summary>
        /// 方向：见枚举ActionSequenceResDirectionType
        /// </summary>
        public virtual int Direction
        {
            get
            {
                return _Direction;
            }
            set
            {
                _Direction = value;
            }
        }

        /// <summary>
        /// 播放次数：-1为无限循环播放，n为每个精灵的播放次数
        /// </summary>
        public virtual string Count
        {
            // Returned exactly as the cell text, so "-1" for endless looping is the two-character
            // string "-1". No number conversion happens in this class.
            get
            {
                return _Count;
            }
            set
            {
                _Count = value;
            }
        }

        /// <summary>
        /// 最大精灵数量
        /// </summary>
        public virtual int MaxSprites
        {
            // MaxSprites is a separate value, and nothing here ties it to how many of the 25 slots
            // are nonzero.
            get
            {
                return _MaxSprites;
            }
            set
            {
                _MaxSprites = value;
            }
        }

        /// <summary>
        /// sprite帧
        /// </summary>
        public virtual int Sprite1
        {
            // Each slot is an independent int. A slot whose cell was blank or unparsable reads as
            // 0.
            get
            {
                return _Sprite1;
            }
            set
            {
                _Sprite1 = value;
            }
        }

        /// <summary>
        /// Sprite2 onward follow the same pattern as Sprite1: a plain backing field with no checks
        /// in the getter or setter.
        /// </summary>
        public virtual int Sprite2
        {
            get
            {
                return _Sprite2;
            }
            set
            {
                _Sprite2 = value;
            }
        }

        public virtual int Sprite3
        {
            get
            {
                return _Sprite3;
            }
            set
            {
                _Sprite3 = value;
            }
        }

        public virtual int Sprite4
        {
            get
            {
                return _Sprite4;
            }
            set
            {
                _Sprite4 = value;
            }
        }

        public virtual int Sprite5
        {
            get
            {
                return _Sprite5;
            }
            set
            {
                _Sprite5 = value;
            }
        }

        public virtual int Sprite6
        {
            get
            {
                return _Sprite6;
            }
            set
            {
                _Sprite6 = value;
            }
        }

        public virtual int Sprite7
        {
            get
            {
                return _Sprite7;
            }
            set
            {
                _Sprite7 = value;
            }
        }

        public virtual int Sprite8
        {
            get
            {
                return _Sprite8;
            }
            set
            {
                _Sprite8 = value;
            }
        }

        public virtual int Sprite9
        {
            get
            {
                return _Sprite9;
            }
            set
            {
                _Sprite9 = value;
            }
        }

        public virtual int Sprite10
        {
            get
            {
                return _Sprite10;
            }
            set
            {
                _Sprite10 = value;
            }
        }

        public virtual int Sprite11
        {
            get
            {
                return _Sprite11;
            }
            set
            {
                _Sprite11 = value;
            }
        }

        public virtual int Sprite12
        {
            get
            {
                return _Sprite12;
            }
            set
            {
                _Sprite12 = value;
            }
        }

        public virtual int Sprite13
        {
            get
            {
                return _Sprite13;
            }
            set
            {
                _Sprite13 = value;
            }
        }

        public virtual int Sprite14
        {
            get
            {
                return _Sprite14;
            }
            set
            {
                _Sprite14 = value;
            }
        }

        public virtual int Sprite15
        {
            get
            {
                return _Sprite15;
            }
            set
            {
                _Sprite15 = value;
            }
        }

        public virtual int Sprite16
        {
            get
            {
                return _Sprite16;
            }
            set
            {
                _Sprite16 = value;
            }
        }

        public virtual int Sprite17
        {
            get
            {
                return _Sprite17;
            }
            set
            {
                _Sprite17 = value;
            }
        }

        public virtual int Sprite18
        {
            get
            {
                return _Sprite18;
            }
            set
            {
                _Sprite18 = value;
            }
        }

        public virtual int Sprite19
        {
            get
            {
                return _Sprite19;
            }
            set
            {
                _Sprite19 = value;
            }
        }

        public virtual int Sprite20
        {
            get
            {
                return _Sprite20;
            }
            set
            {
                _Sprite20 = value;
            }
        }

        public virtual int Sprite21
        {
            get
            {
                return _Sprite21;
            }
            set
            {
                _Sprite21 = value;
            }
        }

        public virtual int Sprite22
        {
            get
            {
                return _Sprite22;
            }
            set
            {
                _Sprite22 = value;
            }
        }

        public virtual int Sprite23
        {
            get
            {
                return _Sprite23;
            }
            set
            {
                _Sprite23 = value;
            }
        }

        public virtual int Sprite24
        {
            get
            {
                return _Sprite24;
            }
            set
            {
                _Sprite24 = value;
            }
        }

        /// <summary>
        /// No Sprite26 exists, so a row with more sprite columns has its extra cells ignored by
        /// FillData.
        /// </summary>
        public virtual int Sprite25
        {
            get
            {
                return _Sprite25;
            }
            set
            {
                _Sprite25 = value;
            }
        }

        /// <summary>
        /// Needs at least 33 cells (indexes 0 to 32). A shorter row throws IndexOutOfRangeException
        /// at the first missing index, after the earlier properties have already been set, so the
        /// object is left partly filled.
        /// </summary>
        public virtual int FillData(string[] row)
        {
            // TryParse writes 0 to intValue when the text is empty, non-numeric or out of int
            // range, so each of these fields becomes 0 instead of throwing.
            int intValue = 0;
            int.TryParse(row[0], out intValue);
            ID = intValue;

            // ResID and ActionResID are stored as read; this class does not look them up in any
            // other table.
            intValue = 0;
            int.TryParse(row[1], out intValue);
            ResID = intValue;

            intValue = 0;
            int.TryParse(row[2], out intValue);
            ActionResID = intValue;

            intValue = 0;
            int.TryParse(row[3], out intValue);
            // TYPE, Action and Direction are stored as plain ints. They are not checked against
            // the enums the field comments name, so any parsed number is accepted.
            TYPE = intValue;

            intValue = 0;
            int.TryParse(row[4], out intValue);
            Action = intValue;

            intValue = 0;
            int.TryParse(row[5], out intValue);
            Direction = intValue;

            // Count takes the cell unchanged, including an empty string or text that is not a
            // number.
            Count = row[6];

            intValue = 0;
            int.TryParse(row[7], out intValue);
            // Parsed like the other integers; an empty cell gives a MaxSprites of 0 even when
            // slots hold values.
            MaxSprites = intValue;

            // From here on, cells 8 to 32 map one to one onto Sprite1 to Sprite25. Inserting a
            // column anywhere before them would shift every slot.
            intValue = 0;
            int.TryParse(row[8], out intValue);
            Sprite1 = intValue;

            intValue = 0;
            int.TryParse(row[9], out intValue);
            Sprite2 = intValue;

            intValue = 0;
            int.TryParse(row[10], out intValue);
            Sprite3 = intValue;

            intValue = 0;
            int.TryParse(row[11], out intValue);
            Sprite4 = intValue;

            intValue = 0;
            int.TryParse(row[12], out intValue);
            Sprite5 = intValue;

            intValue = 0;
            int.TryParse(row[13], out intValue);
            Sprite6 = intValue;

            intValue = 0;
            int.TryParse(row[14], out intValue);
            Sprite7 = intValue;

            intValue = 0;
            int.TryParse(row[15], out intValue);
            Sprite8 = intValue;

            intValue = 0;
            int.TryParse(row[16], out intValue);
            Sprite9 = intValue;

            intValue = 0;
            int.TryParse(row[17], out intValue);
            // Example of the fixed offset: Sprite10 reads cell 17, which is 10 plus 7.
            Sprite10 = intValue;

            intValue = 0;
            int.TryParse(row[18], out intValue);
            Sprite11 = intValue;

            intValue = 0;
            int.TryParse(row[19], out intValue);
            Sprite12 = intValue;

            intValue = 0;
            int.TryParse(row[20], out intValue);
            Sprite13 = intValue;

            intValue = 0;
            int.TryParse(row[21], out intValue);
            Sprite14 = intValue;

            intValue = 0;
            int.TryParse(row[22], out intValue);
            // A blank slot cell gives 0. A row that uses fewer than 25 sprites therefore leaves
            // the trailing slots at 0 without failing, provided the cells themselves exist.
            Sprite15 = intValue;

            intValue = 0;
            int.TryParse(row[23], out intValue);
            Sprite16 = intValue;

            intValue = 0;
            int.TryParse(row[24], out intValue);
            Sprite17 = intValue;

            intValue = 0;
            int.TryParse(row[25], out intValue);
            Sprite18 = intValue;

            intValue = 0;
            int.TryParse(row[26], out intValue);
            Sprite19 = intValue;

            intValue = 0;
            int.TryParse(row[27], out intValue);
            Sprite20 = intValue;

            intValue = 0;
            int.TryParse(row[28], out intValue);
            Sprite21 = intValue;

            intValue = 0;
            int.TryParse(row[29], out intValue);
            Sprite22 = intValue;

            intValue = 0;
            int.TryParse(row[30], out intValue);
            Sprite23 = intValue;

            intValue = 0;
            int.TryParse(row[31], out intValue);
            Sprite24 = intValue;

            intValue = 0;
            int.TryParse(row[32], out intValue);
            Sprite25 = intValue;
            // Returns the parsed ID, or 0 when cell 0 did not parse.
            return _ID;
        }

        /// <summary>
        /// Subclasses can override this, as the other table rows do, so that clones keep their own
        /// type.
        /// </summary>
        public virtual ITxtDataTable ClonePrototype()
        {
            return new ActionSequenceResCFG_Generate();
        }
    }
}
