/*
 * Builds one skill record from a wide text row: FillData picks cells by fixed index, skipping many
 * columns, and converts each to its property's type. Integer cells go through int.TryParse, so
 * empty, non-numeric or out-of-range text becomes 0. Boolean cells are true only for the exact
 * text "1", two comma-separated cells become int arrays, and the rest are kept as raw strings.
 * Every property is a virtual pass-through to a protected field, and ClonePrototype returns a
 * fresh empty instance for the next row.
 */
using System;
using UnityEngine;
using Framework;

namespace Game
{
	public class SkillCFG_Generate : Framework.ITxtDataTable, Framework.ITable 
	{
		protected int _ID;
		protected int _Quality;
		protected string _Name;
		protected string _Icon;
		protected string _FlyIcon;
		protected string _NameIcon;
		protected string _SelectedIcon;
		protected int _PreviewID;
		protected int _PreviewID2;
		protected bool _IsShow;
		protected bool _NeedCheck;
		protected bool _UseDelay;
		protected int _Predict;
		protected string _Desc;
		protected int _Job;
		protected int _HeroJob;
		protected int _Lv;
		protected int _UpgradeID;
		protected int _NeedProficiency;
		protected int _BeforeLV;
		protected int _NeedLv;
		protected int _Category;
		protected bool _CanSpeedUp;
		protected int _BookID;
		protected int _AtkType;
		protected int _NeedHP;
		protected int _NeedMP;
		protected int _NeedNuQi;
		protected int _CD;
		protected int _CDPub;
		protected int _CDType;
		protected bool _IsAuto;
		protected bool _IsAutoRange;
		protected int _ReleaseType;
		protected int _TargetSelect;
		protected int _SpecialType;
		protected int _Shape;
		protected int _MinDis;
		protected int _MaxDis;
		protected int _Range;
		protected bool _IsNoNeedTarget;
		/// <summary>
		/// Holds an empty array, not null, after FillData when its cell is empty; before FillData
		/// runs it is null.
		/// </summary>
		protected int[] _TargetType;
		protected int[] _TargetRelation;
		protected int _AtkRateForRole;
		protected int _AtkRateForUnit;
		protected int _SkillResID;
		protected int _SkillVoice;
		protected int _Sort;
		protected int _DmgDelay;
		protected string _ZhanShiNu;
		protected string _ZhanShiJing;
		protected string _EffDes;
		protected string _SpeEffDes;
		protected string _Dialog;
		protected int _DialogTime;
		protected int _SquareID;
		protected bool _IsSuitSkill;
		protected string _SuitSkillText;
		public SkillCFG_Generate()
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

		public virtual int Quality
		{
			set
			{
				_Quality = value;
			}
			get
			{
				return _Quality;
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

		public virtual string Icon
		{
			set
			{
				 _Icon = value;
			}
			get
			{
				return _Icon;
			}
		}

		public virtual string FlyIcon
		{
			set
			{
				 _FlyIcon = value;
			}
			get
			{
				return _FlyIcon;
			}
		}

		public virtual string NameIcon
		{
			set
			{
				 _NameIcon = value;
			}
			get
			{
				return _NameIcon;
			}
		}

		public virtual string SelectedIcon
		{
			set
			{
				 _SelectedIcon = value;
			}
			get
			{
				return _SelectedIcon;
			}
		}

		public virtual int PreviewID
		{
			set
			{
				_PreviewID = value;
			}
			get
			{
				return _PreviewID;
			}
		}

		public virtual int PreviewID2
		{
			set
			{
				_PreviewID2 = value;
			}
			get
			{
				return _PreviewID2;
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

		public virtual bool NeedCheck
		{
			set
			{
				 _NeedCheck = value;
			}
			get
			{
				return _NeedCheck;
			}
		}

		public virtual bool UseDelay
		{
			set
			{
				 _UseDelay = value;
			}
			get
			{
				return _UseDelay;
			}
		}

		public virtual int Predict
		{
			set
			{
				_Predict = value;
			}
			get
			{
				return _Predict;
			}
		}

		public virtual string Desc
		{
			set
			{
				 _Desc = value;
			}
			get
			{
				return _Desc;
			}
		}

		public virtual int Job
		{
			set
			{
				_Job = value;
			}
			get
			{
				return _Job;
			}
		}

		public virtual int HeroJob
		{
			set
			{
				_HeroJob = value;
			}
			get
			{
				return _HeroJob;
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

		public virtual int UpgradeID
		{
			set
			{
				_UpgradeID = value;
			}
			get
			{
				return _UpgradeID;
			}
		}

		public virtual int NeedProficiency
		{
			set
			{
				_NeedProficiency = value;
			}
			get
			{
				return _NeedProficiency;
			}
		}

		public virtual int BeforeLV
		{
			set
			{
				_BeforeLV = value;
			}
			get
			{
				return _BeforeLV;
			}
		}

		public virtual int NeedLv
		{
			set
			{
				_NeedLv = value;
			}
			get
			{
				return _NeedLv;
			}
		}

		public virtual int Category
		{
			set
			{
				_Category = value;
			}
			get
			{
				return _Category;
			}
		}

		public virtual bool CanSpeedUp
		{
			set
			{
				 _CanSpeedUp = value;
			}
			get
			{
				return _CanSpeedUp;
			}
		}

		public virtual int BookID
		{
			set
			{
				_BookID = value;
			}
			get
			{
				return _BookID;
			}
		}

		public virtual int AtkType
		{
			set
			{
				_AtkType = value;
			}
			get
			{
				return _AtkType;
			}
		}

		public virtual int NeedHP
		{
			set
			{
				_NeedHP = value;
			}
			get
			{
				return _NeedHP;
			}
		}

		public virtual int NeedMP
		{
			set
			{
				_NeedMP = value;
			}
			get
			{
				return _NeedMP;
			}
		}

		public virtual int NeedNuQi
		{
			set
			{
				_NeedNuQi = value;
			}
			get
			{
				return _NeedNuQi;
			}
		}

		public virtual int CD
		{
			set
			{
				_CD = value;
			}
			get
			{
				return _CD;
			}
		}

		public virtual int CDPub
		{
			set
			{
				_CDPub = value;
			}
			get
			{
				return _CDPub;
			}
		}

		public virtual int CDType
		{
			set
			{
				_CDType = value;
			}
			get
			{
				return _CDType;
			}
		}

		public virtual bool IsAuto
		{
			set
			{
				 _IsAuto = value;
			}
			get
			{
				return _IsAuto;
			}
		}

		public virtual bool IsAutoRange
		{
			set
			{
				 _IsAutoRange = value;
			}
			get
			{
				return _IsAutoRange;
			}
		}

		public virtual int ReleaseType
		{
			set
			{
				_ReleaseType = value;
			}
			get
			{
				return _ReleaseType;
			}
		}

		public virtual int TargetSelect
		{
			set
			{
				_TargetSelect = value;
			}
			get
			{
				return _TargetSelect;
			}
		}

		public virtual int SpecialType
		{
			set
			{
				_SpecialType = value;
			}
			get
			{
				return _SpecialType;
			}
		}

		public virtual int Shape
		{
			set
			{
				_Shape = value;
			}
			get
			{
				return _Shape;
			}
		}

		public virtual int MinDis
		{
			set
			{
				_MinDis = value;
			}
			get
			{
				return _MinDis;
			}
		}

		public virtual int MaxDis
		{
			set
			{
				_MaxDis = value;
			}
			get
			{
				return _MaxDis;
			}
		}

		public virtual int Range
		{
			set
			{
				_Range = value;
			}
			get
			{
				return _Range;
			}
		}

		public virtual bool IsNoNeedTarget
		{
			set
			{
				 _IsNoNeedTarget = value;
			}
			get
			{
				return _IsNoNeedTarget;
			}
		}

		public virtual int[] TargetType
		{
			set
			{
				 _TargetType = value;
			}
			get
			{
				return _TargetType;
			}
		}

		public virtual int[] TargetRelation
		{
			set
			{
				 _TargetRelation = value;
			}
			get
			{
				return _TargetRelation;
			}
		}

		public virtual int AtkRateForRole
		{
			set
			{
				_AtkRateForRole = value;
			}
			get
			{
				return _AtkRateForRole;
			}
		}

		public virtual int AtkRateForUnit
		{
			set
			{
				_AtkRateForUnit = value;
			}
			get
			{
				return _AtkRateForUnit;
			}
		}

		public virtual int SkillResID
		{
			set
			{
				_SkillResID = value;
			}
			get
			{
				return _SkillResID;
			}
		}

		public virtual int SkillVoice
		{
			set
			{
				_SkillVoice = value;
			}
			get
			{
				return _SkillVoice;
			}
		}

		public virtual int Sort
		{
			set
			{
				_Sort = value;
			}
			get
			{
				return _Sort;
			}
		}

		public virtual int DmgDelay
		{
			set
			{
				_DmgDelay = value;
			}
			get
			{
				return _DmgDelay;
			}
		}

		public virtual string ZhanShiNu
		{
			set
			{
				 _ZhanShiNu = value;
			}
			get
			{
				return _ZhanShiNu;
			}
		}

		public virtual string ZhanShiJing
		{
			set
			{
				 _ZhanShiJing = value;
			}
			get
			{
				return _ZhanShiJing;
			}
		}

		public virtual string EffDes
		{
			set
			{
				 _EffDes = value;
			}
			get
			{
				return _EffDes;
			}
		}

		public virtual string SpeEffDes
		{
			set
			{
				 _SpeEffDes = value;
			}
			get
			{
				return _SpeEffDes;
			}
		}

		public virtual string Dialog
		{
			set
			{
				 _Dialog = value;
			}
			get
			{
				return _Dialog;
			}
		}

		public virtual int DialogTime
		{
			set
			{
				_DialogTime = value;
			}
			get
			{
				return _DialogTime;
			}
		}

		public virtual int SquareID
		{
			set
			{
				_SquareID = value;
			}
			get
			{
				return _SquareID;
			}
		}

		public virtual bool IsSuitSkill
		{
			set
			{
				 _IsSuitSkill = value;
			}
			get
			{
				return _IsSuitSkill;
			}
		}

		public virtual string SuitSkillText
		{
			set
			{
				 _SuitSkillText = value;
			}
			get
			{
				return _SuitSkillText;
			}
		}

		/// <summary>
		/// Needs a row of at least 91 cells, as the last cell read is index 90. A shorter row
		/// throws IndexOutOfRangeException partway through, leaving the fields set before that
		/// point already assigned. Returns the parsed ID.
		/// </summary>
		public virtual int FillData( string[] row )
		{
			// arr holds the split pieces of whichever list cell is being parsed and is reused for
			// both.
			string[] arr;
			// intV is reused for every integer cell; int.TryParse overwrites it on each call,
			// success or failure.
			int intV = 0;
			// A cell such as "abc" or "" leaves intV at 0, so ID becomes 0 without an error.
			int.TryParse(row[0],out intV);
			this.ID	= intV;
			intV = 0;
			int.TryParse(row[1],out intV);
			this.Quality	= intV;
			// The five text cells 2 to 6 are stored as-is, with no trimming; an empty cell stays
			// an empty string.
			this.Name	= row[2];
			this.Icon	= row[3];
			this.FlyIcon	= row[4];
			this.NameIcon	= row[5];
			this.SelectedIcon	= row[6];
			intV = 0;
			// Because failure gives 0, a blank cell and an explicit "0" are indistinguishable once
			// loaded.
			int.TryParse(row[7],out intV);
			this.PreviewID	= intV;
			intV = 0;
			int.TryParse(row[8],out intV);
			this.PreviewID2	= intV;
			// Each of these flags is true only for "1"; "0", "", "True" or "2" give false.
			this.IsShow	= row[9] == "1" ? true : false;
			this.NeedCheck	= row[10] == "1" ? true : false;
			this.UseDelay	= row[11] == "1" ? true : false;
			intV = 0;
			int.TryParse(row[12],out intV);
			this.Predict	= intV;
			this.Desc	= row[13];
			intV = 0;
			int.TryParse(row[14],out intV);
			this.Job	= intV;
			intV = 0;
			int.TryParse(row[15],out intV);
			this.HeroJob	= intV;
			intV = 0;
			int.TryParse(row[16],out intV);
			this.Lv	= intV;
			intV = 0;
			int.TryParse(row[17],out intV);
			this.UpgradeID	= intV;
			intV = 0;
			// Cells 18 and 19 are not read, and NeedProficiency comes from cell 20. Inserting or
			// removing a column in the source table shifts every index after it and must be
			// matched here.
			int.TryParse(row[20],out intV);
			this.NeedProficiency	= intV;
			intV = 0;
			int.TryParse(row[21],out intV);
			this.BeforeLV	= intV;
			intV = 0;
			int.TryParse(row[22],out intV);
			this.NeedLv	= intV;
			intV = 0;
			int.TryParse(row[23],out intV);
			this.Category	= intV;
			this.CanSpeedUp	= row[24] == "1" ? true : false;
			intV = 0;
			int.TryParse(row[25],out intV);
			this.BookID	= intV;
			intV = 0;
			int.TryParse(row[26],out intV);
			this.AtkType	= intV;
			intV = 0;
			int.TryParse(row[27],out intV);
			this.NeedHP	= intV;
			intV = 0;
			int.TryParse(row[28],out intV);
			this.NeedMP	= intV;
			intV = 0;
			int.TryParse(row[29],out intV);
			this.NeedNuQi	= intV;
			intV = 0;
			int.TryParse(row[30],out intV);
			this.CD	= intV;
			intV = 0;
			int.TryParse(row[31],out intV);
			this.CDPub	= intV;
			intV = 0;
			int.TryParse(row[32],out intV);
			this.CDType	= intV;
			this.IsAuto	= row[33] == "1" ? true : false;
			this.IsAutoRange	= row[34] == "1" ? true : false;
			intV = 0;
			int.TryParse(row[35],out intV);
			this.ReleaseType	= intV;
			intV = 0;
			int.TryParse(row[36],out intV);
			this.TargetSelect	= intV;
			intV = 0;
			int.TryParse(row[37],out intV);
			this.SpecialType	= intV;
			intV = 0;
			int.TryParse(row[38],out intV);
			this.Shape	= intV;
			intV = 0;
			// Cell 39 sits between Shape and MinDis and is not read, and cell 43 is likewise
			// passed over before IsNoNeedTarget.
			int.TryParse(row[40],out intV);
			this.MinDis	= intV;
			intV = 0;
			int.TryParse(row[41],out intV);
			this.MaxDis	= intV;
			intV = 0;
			int.TryParse(row[42],out intV);
			this.Range	= intV;
			this.IsNoNeedTarget	= row[44] == "1" ? true : false;
			// An empty cell yields a zero-length array; otherwise each comma piece is parsed
			// separately, e.g. "1,x" gives [1, 0]. int.TryParse accepts surrounding spaces, so "1,
			// 2" gives [1, 2].
			if (row[45] == string.Empty)
			{
				TargetType = new int[0];
			}
			else
			{
				// Split(',') keeps empty pieces, so a trailing comma as in "1,2," gives three
				// entries, the last 0.
				arr = row[45].Split(',');
				TargetType = new int[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					intV = 0;
					int.TryParse(arr[i], out intV);
					TargetType[i] = intV;
				}
			}
			// TargetRelation is parsed the same way from cell 46, independently of TargetType, so
			// their lengths may differ: "1,2" with "3" gives two types and one relation.
			if (row[46] == string.Empty)
			{
				TargetRelation = new int[0];
			}
			else
			{
				arr = row[46].Split(',');
				TargetRelation = new int[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					intV = 0;
					int.TryParse(arr[i], out intV);
					TargetRelation[i] = intV;
				}
			}
			intV = 0;
			// From here indices jump: cells 47 to 50, 52, 53 and 55 to 71 are not read, so
			// AtkRateForRole is cell 51, AtkRateForUnit cell 54 and SkillResID cell 72.
			int.TryParse(row[51],out intV);
			this.AtkRateForRole	= intV;
			intV = 0;
			int.TryParse(row[54],out intV);
			this.AtkRateForUnit	= intV;
			intV = 0;
			// As with every int here, a value past int range such as "2147483648" fails to parse
			// and becomes 0.
			int.TryParse(row[72],out intV);
			this.SkillResID	= intV;
			intV = 0;
			int.TryParse(row[73],out intV);
			this.SkillVoice	= intV;
			intV = 0;
			int.TryParse(row[74],out intV);
			this.Sort	= intV;
			intV = 0;
			int.TryParse(row[75],out intV);
			this.DmgDelay	= intV;
			// Cells 76 and 77 are not read; cells 78 to 82 are copied as raw strings.
			this.ZhanShiNu	= row[78];
			this.ZhanShiJing	= row[79];
			this.EffDes	= row[80];
			this.SpeEffDes	= row[81];
			this.Dialog	= row[82];
			intV = 0;
			int.TryParse(row[83],out intV);
			this.DialogTime	= intV;
			intV = 0;
			int.TryParse(row[84],out intV);
			this.SquareID	= intV;
			// Cells 85 to 88 are not read; the suit flag is cell 89 and its text cell 90, the last
			// cell this method touches.
			this.IsSuitSkill	= row[89] == "1" ? true : false;
			this.SuitSkillText	= row[90];
			return _ID;
		}

		/// <summary>
		/// Returns a new instance with default field values (0, false, and null for strings and
		/// arrays); nothing is copied from this object.
		/// </summary>
		public virtual ITxtDataTable ClonePrototype()
		{
			return new SkillCFG_Generate();
		}
	}
}
