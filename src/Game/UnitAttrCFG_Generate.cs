/*
 * Converts one text row into a unit attribute record. Most fields are int cells parsed with
 * int.TryParse and a 0 fallback, the name is raw text, and Hp is read as a long. ClonePrototype
 * returns a blank instance for the next row.
 */
using UnityEngine;
using Framework;

namespace Game
{
	public class UnitAttrCFG_Generate : Framework.ITxtDataTable, Framework.ITable 
	{
		protected int _ID;
		protected string _Name;
		protected int _Lv;
		protected int _ReLv;
		protected int _BeforeLVExp;
		protected int _Activate;
		protected int _IsPlayHit;
		protected int _DeadTime;
		protected int _RefreshTime;
		protected int _MoveTime;
		protected int _HpimageNum;
		/// <summary>
		/// A long, so it can hold values beyond int range, e.g. 3000000000.
		/// </summary>
		protected long _Hp;
		public UnitAttrCFG_Generate()
		{
		}

		public virtual int ID
		{
			set
			{
				_ID = value;
			}
			get
			{
				return _ID;
			}
		}

		public virtual string Name
		{
			set
			{
				 _Name = value;
			}
			get
			{
				return _Name;
			}
		}

		public virtual int Lv
		{
			set
			{
				_Lv = value;
			}
			get
			{
				return _Lv;
			}
		}

		public virtual int ReLv
		{
			set
			{
				_ReLv = value;
			}
			get
			{
				return _ReLv;
			}
		}

		public virtual int BeforeLVExp
		{
			set
			{
				_BeforeLVExp = value;
			}
			get
			{
				return _BeforeLVExp;
			}
		}

		public virtual int Activate
		{
			set
			{
				_Activate = value;
			}
			get
			{
				return _Activate;
			}
		}

		public virtual int IsPlayHit
		{
			set
			{
				_IsPlayHit = value;
			}
			get
			{
				return _IsPlayHit;
			}
		}

		public virtual int DeadTime
		{
			set
			{
				_DeadTime = value;
			}
			get
			{
				return _DeadTime;
			}
		}

		public virtual int RefreshTime
		{
			set
			{
				_RefreshTime = value;
			}
			get
			{
				return _RefreshTime;
			}
		}

		public virtual int MoveTime
		{
			set
			{
				_MoveTime = value;
			}
			get
			{
				return _MoveTime;
			}
		}

		public virtual int HpimageNum
		{
			set
			{
				_HpimageNum = value;
			}
			get
			{
				return _HpimageNum;
			}
		}

		public virtual long Hp
		{
			set
			{
				_Hp = value;
			}
			get
			{
				return _Hp;
			}
		}

		/// <summary>
		/// Needs at least 27 cells, the last index being 26; cells 4, 6 to 10, 12 to 15 and 20 to
		/// 24 are not read. Returns the parsed ID.
		/// </summary>
		public virtual int FillData( string[] row )
		{
			int intV = 0;
			int.TryParse(row[0],out intV);
			this.ID	= intV;
			this.Name	= row[1];
			intV = 0;
			int.TryParse(row[2],out intV);
			this.Lv	= intV;
			intV = 0;
			int.TryParse(row[3],out intV);
			this.ReLv	= intV;
			intV = 0;
			int.TryParse(row[5],out intV);
			this.BeforeLVExp	= intV;
			intV = 0;
			int.TryParse(row[11],out intV);
			this.Activate	= intV;
			intV = 0;
			int.TryParse(row[16],out intV);
			this.IsPlayHit	= intV;
			intV = 0;
			int.TryParse(row[17],out intV);
			this.DeadTime	= intV;
			intV = 0;
			int.TryParse(row[18],out intV);
			this.RefreshTime	= intV;
			intV = 0;
			int.TryParse(row[19],out intV);
			this.MoveTime	= intV;
			intV = 0;
			int.TryParse(row[25],out intV);
			this.HpimageNum	= intV;
			// Unlike the int cells, Hp uses long.Parse, so an empty or non-numeric cell throws
			// FormatException and a value past long range throws OverflowException. All other
			// fields are already set when that happens.
			this.Hp	= long.Parse(row[26]);
			return _ID;
		}

		public virtual ITxtDataTable ClonePrototype()
		{
			// New blank instance; nothing is copied.
			return new UnitAttrCFG_Generate();
		}
	}
}
