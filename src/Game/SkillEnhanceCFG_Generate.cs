/*
 * Loads a skill enhancement record from one text row. The name stays as text, and six other values
 * are integers parsed with int.TryParse, falling back to 0 when a cell is empty or not a number.
 * ClonePrototype returns a blank instance for the next row.
 */
using System;
using UnityEngine;
using Framework;

namespace Game
{
	public class SkillEnhanceCFG_Generate : Framework.ITxtDataTable, Framework.ITable 
	{
		protected int _ID;
		protected string _Name;
		protected int _Priority;
		protected int _ChangeEffects;
		protected int _Shape;
		protected int _ChangeRangeType;
		protected int _Range;
		protected int _CD;
		public SkillEnhanceCFG_Generate()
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

		public virtual int Priority
		{
			set
			{
				_Priority = value;
			}
			get
			{
				return _Priority;
			}
		}

		public virtual int ChangeEffects
		{
			set
			{
				_ChangeEffects = value;
			}
			get
			{
				return _ChangeEffects;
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

		public virtual int ChangeRangeType
		{
			set
			{
				_ChangeRangeType = value;
			}
			get
			{
				return _ChangeRangeType;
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

		/// <summary>
		/// Needs at least 14 cells, as the last index read is 13. Cells 3 to 8 are not read, so
		/// Priority comes from cell 2 and ChangeEffects from cell 9. Returns the parsed ID.
		/// </summary>
		public virtual int FillData( string[] row )
		{
			int intV = 0;
			int.TryParse(row[0],out intV);
			this.ID	= intV;
			this.Name	= row[1];
			intV = 0;
			int.TryParse(row[2],out intV);
			this.Priority	= intV;
			intV = 0;
			int.TryParse(row[9],out intV);
			this.ChangeEffects	= intV;
			intV = 0;
			int.TryParse(row[10],out intV);
			this.Shape	= intV;
			intV = 0;
			int.TryParse(row[11],out intV);
			this.ChangeRangeType	= intV;
			intV = 0;
			int.TryParse(row[12],out intV);
			this.Range	= intV;
			intV = 0;
			int.TryParse(row[13],out intV);
			this.CD	= intV;
			return _ID;
		}

		/// <summary>
		/// A new blank instance; no values are copied.
		/// </summary>
		public virtual ITxtDataTable ClonePrototype()
		{
			return new SkillEnhanceCFG_Generate();
		}
	}
}
