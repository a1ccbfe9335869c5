/*
 * Turns one row of a text table, already split into string cells, into a map point record.
 * FillData reads cells by fixed index and parses integers with int.TryParse, so an empty or
 * malformed cell becomes 0. A boolean cell is true only when it is exactly "1", and four
 * comma-separated cells are split into arrays. The properties are virtual get/set wrappers over
 * protected fields, so a subclass can override them, and ClonePrototype hands out a fresh, empty
 * instance that a caller can fill with the next row.
 */
using System;
using UnityEngine;
using Framework;

namespace Game
{
	public class MapPointCFG_Generate : Framework.ITxtDataTable, Framework.ITable 
	{
		protected int _ID;
		protected string _Name;
		protected string _Desc1;
		protected string _Desc2;
		protected bool _IsShow;
		protected bool _IsShowName;
		protected string _TransportResource;
		protected bool _IsShowUI;
		protected bool _IsShowBtn;
		protected int _Type;
		protected int _MapID;
		protected int _MapX;
		protected int _MapY;
		protected int[] _ExMapX;
		protected int[] _ExMapY;
		protected int _Offset;
		protected int _Level;
		protected int _BossID;
		protected int[] _FuncIDArr;
		protected string[] _FuncParamArr;
		public MapPointCFG_Generate()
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

		public virtual string Desc1
		{
			set
			{
				 _Desc1 = value;
			}
			get
			{
				return _Desc1;
			}
		}

		public virtual string Desc2
		{
			set
			{
				 _Desc2 = value;
			}
			get
			{
				return _Desc2;
			}
		}

		public virtual bool IsShow
		{
			set
			{
				 _IsShow = value;
			}
			get
			{
				return _IsShow;
			}
		}

		public virtual bool IsShowName
		{
			set
			{
				 _IsShowName = value;
			}
			get
			{
				return _IsShowName;
			}
		}

		public virtual string TransportResource
		{
			set
			{
				 _TransportResource = value;
			}
			get
			{
				return _TransportResource;
			}
		}

		public virtual bool IsShowUI
		{
			set
			{
				 _IsShowUI = value;
			}
			get
			{
				return _IsShowUI;
			}
		}

		public virtual bool IsShowBtn
		{
			set
			{
				 _IsShowBtn = value;
			}
			get
			{
				return _IsShowBtn;
			}
		}

		public virtual int Type
		{
			set
			{
				_Type = value;
			}
			get
			{
				return _Type;
			}
		}

		public virtual int MapID
		{
			set
			{
				_MapID = value;
			}
			get
			{
				return _MapID;
			}
		}

		public virtual int MapX
		{
			set
			{
				_MapX = value;
			}
			get
			{
				return _MapX;
			}
		}

		public virtual int MapY
		{
			set
			{
				_MapY = value;
			}
			get
			{
				return _MapY;
			}
		}

		public virtual int[] ExMapX
		{
			set
			{
				 _ExMapX = value;
			}
			get
			{
				return _ExMapX;
			}
		}

		public virtual int[] ExMapY
		{
			set
			{
				 _ExMapY = value;
			}
			get
			{
				return _ExMapY;
			}
		}

		public virtual int Offset
		{
			set
			{
				_Offset = value;
			}
			get
			{
				return _Offset;
			}
		}

		public virtual int Level
		{
			set
			{
				_Level = value;
			}
			get
			{
				return _Level;
			}
		}

		public virtual int BossID
		{
			set
			{
				_BossID = value;
			}
			get
			{
				return _BossID;
			}
		}

		public virtual int[] FuncIDArr
		{
			set
			{
				 _FuncIDArr = value;
			}
			get
			{
				return _FuncIDArr;
			}
		}

		public virtual string[] FuncParamArr
		{
			set
			{
				 _FuncParamArr = value;
			}
			get
			{
				return _FuncParamArr;
			}
		}

		/// <summary>
		/// Needs a row of at least 21 cells, since the highest index read is 20; a shorter row
		/// throws IndexOutOfRangeException. Column 17 is not read. Returns the parsed ID, or 0 if
		/// cell 0 does not parse.
		/// </summary>
		public virtual int FillData( string[] row )
		{
			string[] arr;
			int intV = 0;
			// TryParse sets intV to 0 on failure, including values outside int range such as
			// "3000000000", so ID falls back to 0 rather than throwing.
			int.TryParse(row[0],out intV);
			this.ID	= intV;
			this.Name	= row[1];
			this.Desc1	= row[2];
			this.Desc2	= row[3];
			// Only the exact text "1" gives true; "0", "", "true" or " 1" all give false.
			this.IsShow	= row[4] == "1" ? true : false;
			this.IsShowName	= row[5] == "1" ? true : false;
			this.TransportResource	= row[6];
			this.IsShowUI	= row[7] == "1" ? true : false;
			this.IsShowBtn	= row[8] == "1" ? true : false;
			intV = 0;
			int.TryParse(row[9],out intV);
			this.Type	= intV;
			intV = 0;
			int.TryParse(row[10],out intV);
			this.MapID	= intV;
			intV = 0;
			int.TryParse(row[11],out intV);
			this.MapX	= intV;
			intV = 0;
			int.TryParse(row[12],out intV);
			this.MapY	= intV;
			// An empty cell gives a zero-length array, not null, so callers can read Length
			// without a null check. Otherwise each comma piece is parsed on its own: "10,,30"
			// gives [10, 0, 30], and a trailing comma adds a final 0.
			if (row[13] == string.Empty)
			{
				ExMapX = new int[0];
			}
			else
			{
				arr = row[13].Split(',');
				ExMapX = new int[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					intV = 0;
					int.TryParse(arr[i], out intV);
					ExMapX[i] = intV;
				}
			}
			if (row[14] == string.Empty)
			{
				ExMapY = new int[0];
			}
			else
			{
				arr = row[14].Split(',');
				ExMapY = new int[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					intV = 0;
					int.TryParse(arr[i], out intV);
					ExMapY[i] = intV;
				}
			}
			intV = 0;
			int.TryParse(row[15],out intV);
			this.Offset	= intV;
			intV = 0;
			int.TryParse(row[16],out intV);
			this.Level	= intV;
			intV = 0;
			int.TryParse(row[18],out intV);
			this.BossID	= intV;
			// FuncIDArr and FuncParamArr take their lengths from their own cells independently, so
			// "5,6" and "a" give two IDs and one parameter.
			if (row[19] == string.Empty)
			{
				FuncIDArr = new int[0];
			}
			else
			{
				arr = row[19].Split(',');
				FuncIDArr = new int[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					intV = 0;
					int.TryParse(arr[i], out intV);
					FuncIDArr[i] = intV;
				}
			}
			if (row[20] == string.Empty)
			{
				FuncParamArr = new string[0];
			}
			else
			{
				// Parameter pieces are kept as raw text, spaces included, with no parsing.
				arr = row[20].Split(',');
				FuncParamArr = new string[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					FuncParamArr[i] = arr[i];
				}
			}
			return _ID;
		}

		/// <summary>
		/// Returns a new, unfilled instance; none of this object's values are copied.
		/// </summary>
		public virtual ITxtDataTable ClonePrototype()
		{
			return new MapPointCFG_Generate();
		}
	}
}
