/*
 * Holds one row of the UnitCFG text table. FillData parses a pre-split row by fixed column
 * positions 0 to 10 into typed properties and returns the ID. ClonePrototype supplies a new empty
 * instance rather than a copy of this one.
 */
using Framework;

namespace Game
{
    /// <summary>
    /// UnitCFG Table
    /// </summary>
    public class UnitCFG_Generate : ITxtDataTable, ITable
    {
        /// <summary>
        /// Fields are protected and properties virtual, so a subclass can change how any column is
        /// stored or read.
        /// </summary>
        protected int _ID;
        protected string _Name;
        protected int _Type1;
        protected int _Type2;
        protected int _AttrID;
        protected int _Clothes;
        protected int _Dis;
        protected bool _HideSelect;
        protected bool _IsPerson;
        protected bool _CanFly;
        protected int _IsShowShadow;

        public UnitCFG_Generate()
        {
        }

        public virtual int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

        public virtual string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }

        public virtual int Type1
        {
            get { return _Type1; }
            set { _Type1 = value; }
        }

        public virtual int Type2
        {
            get { return _Type2; }
            set { _Type2 = value; }
        }

        public virtual int AttrID
        {
            get { return _AttrID; }
            set { _AttrID = value; }
        }

        public virtual int Clothes
        {
            get { return _Clothes; }
            set { _Clothes = value; }
        }

        public virtual int Dis
        {
            get { return _Dis; }
            set { _Dis = value; }
        }

        public virtual bool HideSelect
        {
            get { return _HideSelect; }
            set { _HideSelect = value; }
        }

        public virtual bool IsPerson
        {
            get { return _IsPerson; }
            set { _IsPerson = value; }
        }

        public virtual bool CanFly
        {
            get { return _CanFly; }
            set { _CanFly = value; }
        }

        public virtual int IsShowShadow
        {
            get { return _IsShowShadow; }
            set { _IsShowShadow = value; }
        }

        /// <summary>
        /// row needs at least 11 cells; a shorter array throws IndexOutOfRangeException at the
        /// first missing index, leaving earlier properties already set.
        /// </summary>
        public virtual int FillData(string[] row)
        {
            int intValue = 0;
            // A cell that fails to parse, such as "" or "3.5", yields 0, since TryParse writes 0
            // on failure.
            int.TryParse(row[0], out intValue);
            ID = intValue;

            // Name keeps the cell exactly, with no trimming.
            Name = row[1];

            intValue = 0;
            int.TryParse(row[2], out intValue);
            Type1 = intValue;

            intValue = 0;
            int.TryParse(row[3], out intValue);
            Type2 = intValue;

            intValue = 0;
            int.TryParse(row[4], out intValue);
            AttrID = intValue;

            intValue = 0;
            int.TryParse(row[5], out intValue);
            Clothes = intValue;

            intValue = 0;
            int.TryParse(row[6], out intValue);
            Dis = intValue;

            // Only the exact text "1" gives true; "true", "2" and " 1" all give false.
            HideSelect = row[7] == "1" ? true : false;
            IsPerson = row[8] == "1" ? true : false;
            CanFly = row[9] == "1" ? true : false;

            intValue = 0;
            // IsShowShadow stays an int, so values besides 0 and 1 are kept as read.
            int.TryParse(row[10], out intValue);
            IsShowShadow = intValue;

            return _ID;
        }

        public virtual ITxtDataTable ClonePrototype()
        {
            // A subclass that does not override this gets UnitCFG_Generate instances, not its own
            // type.
            return new UnitCFG_Generate();
        }
    }
}
