/*
 * Holds one row of the buff table and takes only some of its columns. FillData reads cells 0 to 10
 * in order, then jumps to 16, 20, 21, 26, 29, 30, 33 and 34. The cells between these are ignored,
 * and the row needs at least 35 cells. Integers that fail to parse become 0 and text cells are
 * copied as is. Each of the four flags is true only when its cell is exactly "1". Values go
 * through the virtual properties, the ID is returned, and ClonePrototype gives a new, empty
 * instance.
 */
using UnityEngine;
using Framework;

namespace Game
{
    /// <summary>
    /// BuffCFG Table
    /// </summary>
    public class BuffCFG_Generate : ITxtDataTable, ITable
    {
        /// <summary>
        /// ID
        /// </summary>
        protected int _ID;
        /// <summary>
        /// 名称
        /// </summary>
        protected string _Name;
        /// <summary>
        /// 图标
        /// </summary>
        protected string _Icon;
        /// <summary>
        /// 大图标
        /// </summary>
        protected string _BigIcon;
        /// <summary>
        /// 物品ItemBase.xml ID
        /// </summary>
        protected int _ItemBaseID;
        /// <summary>
        /// UI显示
        /// </summary>
        protected bool _UIVisible;
        /// <summary>
        /// 排序
        /// </summary>
        protected int _Sort;
        /// <summary>
        /// 属性大类Buff类型（见Buff表类型枚举）
        /// </summary>
        protected int _KindType;
        /// <summary>
        /// 等级
        /// </summary>
        protected int _Lv;
        /// <summary>
        /// 层叠规则（见Buff表层叠规则枚举）
        /// </summary>
        protected int _StackType;
        /// <summary>
        /// 描述
        /// </summary>
        protected string _Desc;
        /// <summary>
        /// 覆盖同类的Buff效果，生效且新Buff会替代旧的同类Buff TRUE
        /// </summary>
        protected bool _RemoveOnFront;
        /// <summary>
        /// 有效类型
        /// </summary>
        protected int _ValidType;
        /// <summary>
        /// 有效数据
        /// </summary>
        protected int _ValidData;
        /// <summary>
        /// 核心功能方法1
        /// </summary>
        protected int _FuncID1;
        /// <summary>
        /// 特效类型1
        /// </summary>
        protected int _EffectType;
        /// <summary>
        /// 特效ID1
        /// </summary>
        protected int _EffectID;
        /// <summary>
        /// 可以作用到地面 true
        /// </summary>
        protected bool _IsGroundBuff;
        /// <summary>
        /// 同步通知Buff有（包括需要战斗表现的技能plus，但是不包括持续10秒的Buff）
        /// </summary>
        protected bool _NotifyUseEffect;

        /// <summary>
        /// All flags start false, all numbers 0 and all strings null until FillData runs.
        /// </summary>
        public BuffCFG_Generate()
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
        /// 名称
        /// </summary>
        public virtual string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }

        /// <summary>
        /// 图标
        /// </summary>
        public virtual string Icon
        {
            get
            {
                return _Icon;
            }
            set
            {
                _Icon = value;
            }
        }

        /// <summary>
        /// 大图标
        /// </summary>
        public virtual string BigIcon
        {
            get
            {
                return _BigIcon;
            }
            set
            {
                _BigIcon = value;
            }
        }

        /// <summary>
        /// 物品ItemBase.xml ID
        /// </summary>
        public virtual int ItemBaseID
        {
            get
            {
                return _ItemBaseID;
            }
            set
            {
                _ItemBaseID = value;
            }
        }

        /// <summary>
        /// UI显示
        /// </summary>
        public virtual bool UIVisible
        {
            get
            {
                return _UIVisible;
            }
            set
            {
                _UIVisible = value;
            }
        }

        /// <summary>
        /// 排序
        /// </summary>
        public virtual int Sort
        {
            get
            {
                return _Sort;
            }
            set
            {
                _Sort = value;
            }
        }

        /// <summary>
        /// 属性大类Buff类型（见Buff表类型枚举）
        /// </summary>
        public virtual int KindType
        {
            get
            {
                return _KindType;
            }
            set
            {
                _KindType = value;
            }
        }

        /// <summary>
        /// 等级
        /// </summary>
        public virtual int Lv
        {
            get
            {
                return _Lv;
            }
            set
            {
                _Lv = value;
            }
        }

        /// <summary>
        /// 层叠规则（见Buff表层叠规则枚举）
        /// </summary>
        public virtual int StackType
        {
            get
            {
                return _StackType;
            }
            set
            {
                _StackType = value;
            }
        }

        /// <summary>
        /// 描述
        /// </summary>
        public virtual string Desc
        {
            get
            {
                return _Desc;
            }
            set
            {
                _Desc = value;
            }
        }

        /// <summary>
        /// 覆盖同类的Buff效果，生效且新Buff会替代旧的同类Buff TRUE
        /// </summary>
        public virtual bool RemoveOnFront
        {
            get
            {
                return _RemoveOnFront;
            }
            set
            {
                _RemoveOnFront = value;
            }
        }

        /// <summary>
        /// 有效类型
        /// </summary>
        public virtual int ValidType
        {
            get
            {
                return _ValidType;
            }
            set
            {
                _ValidType = value;
            }
        }

        /// <summary>
        /// 有效数据
        /// </summary>
        public virtual int ValidData
        {
            get
            {
                return _ValidData;
            }
            set
            {
                _ValidData = value;
            }
        }

        /// <summary>
        /// 核心功能方法1
        /// </summary>
        public virtual int FuncID1
        {
            get
            {
                return _FuncID1;
            }
            set
            {
                _FuncID1 = value;
            }
        }

        /// <summary>
        /// 特效类型1
        /// </summary>
        public virtual int EffectType
        {
            get
            {
                return _EffectType;
            }
            set
            {
                _EffectType = value;
            }
        }

        /// <summary>
        /// 特效ID1
        /// </summary>
        public virtual int EffectID
        {
            get
            {
                return _EffectID;
            }
            set
            {
                _EffectID = value;
            }
        }

        /// <summary>
        /// 可以作用到地面 true
        /// </summary>
        public virtual bool IsGroundBuff
        {
            get
            {
                return _IsGroundBuff;
            }
            set
            {
                _IsGroundBuff = value;
            }
        }

        /// <summary>
        /// 同步通知Buff有（包括需要战斗表现的技能plus，但是不包括持续10秒的Buff）
        /// </summary>
        public virtual bool NotifyUseEffect
        {
            get
            {
                return _NotifyUseEffect;
            }
            set
            {
                _NotifyUseEffect = value;
            }
        }

        /// <summary>
        /// The highest index read is 34. A row with fewer than 35 cells throws
        /// IndexOutOfRangeException after the properties for earlier cells have already been set.
        /// </summary>
        public virtual int FillData(string[] row)
        {
            // Unparsable integer cells become 0 because TryParse writes 0 on failure.
            int intValue = 0;
            int.TryParse(row[0], out intValue);
            ID = intValue;

            // Name, both icon cells and the description are copied as raw text, so an empty cell
            // gives an empty string.
            Name = row[1];

            Icon = row[2];

            BigIcon = row[3];

            intValue = 0;
            int.TryParse(row[4], out intValue);
            ItemBaseID = intValue;

            // Only the exact text "1" counts as true. "true", "TRUE", " 1" and an empty cell all
            // give false.
            UIVisible = row[5] == "1" ? true : false;

            intValue = 0;
            int.TryParse(row[6], out intValue);
            Sort = intValue;

            intValue = 0;
            int.TryParse(row[7], out intValue);
            KindType = intValue;

            intValue = 0;
            int.TryParse(row[8], out intValue);
            Lv = intValue;

            intValue = 0;
            int.TryParse(row[9], out intValue);
            StackType = intValue;

            // Desc is the last cell in the contiguous run 0 to 10.
            Desc = row[10];

            // Cells 11 to 15 are skipped; RemoveOnFront comes from cell 16 with the same exact-"1"
            // test.
            RemoveOnFront = row[16] == "1" ? true : false;

            // Cells 17 to 19 are skipped; ValidType and ValidData come from cells 20 and 21.
            intValue = 0;
            int.TryParse(row[20], out intValue);
            ValidType = intValue;

            intValue = 0;
            int.TryParse(row[21], out intValue);
            ValidData = intValue;

            // Cells 22 to 25 are skipped, and FuncID1 is taken from cell 26.
            intValue = 0;
            int.TryParse(row[26], out intValue);
            FuncID1 = intValue;

            // Cells 27 and 28 are skipped before the effect pair in cells 29 and 30.
            intValue = 0;
            int.TryParse(row[29], out intValue);
            // The this qualifier changes nothing; it is the same virtual property the other lines
            // set without it.
            this.EffectType = intValue;

            intValue = 0;
            int.TryParse(row[30], out intValue);
            EffectID = intValue;

            // Cells 31 and 32 are skipped. The last two flags come from cells 33 and 34 with the
            // exact-"1" test.
            IsGroundBuff = row[33] == "1" ? true : false;

            NotifyUseEffect = row[34] == "1" ? true : false;
            // Returns the ID from cell 0, or 0 when it did not parse.
            return _ID;
        }

        /// <summary>
        /// A subclass overriding this keeps its own type when cloned.
        /// </summary>
        public virtual ITxtDataTable ClonePrototype()
        {
            return new BuffCFG_Generate();
        }
    }
}
