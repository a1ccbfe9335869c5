/*
 * Fills a rule record from one text row: cells 0, 2 and 3 are parsed as integers that fall back to
 * 0 when they don't parse, and cell 1 is kept as raw text. ClonePrototype gives a blank instance
 * to fill.
 */
using UnityEngine;
using Framework;

namespace Game
{
	public class MapRuleCFG_Generate : Framework.ITxtDataTable, Framework.ITable 
	{
		protected int _ID;
		protected string _Desc;
		protected int _EffectiveType;
		protected int _EnterType;
		public MapRuleCFG_Generate()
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

		public virtual int EffectiveType
		{
			set
			{
				_EffectiveType = value;
			}
			get
			{
				return _EffectiveType;
			}
		}

		public virtual int EnterType
		{
			set
			{
				_EnterType = value;
			}
			get
			{
				return _EnterType;
			}
		}

		/// <summary>
		/// Requires at least four cells; returns the parsed ID for the caller.
		/// </summary>
		public virtual int FillData( string[] row )
		{
			int intV = 0;
			int.TryParse(row[0],out intV);
			this.ID	= intV;
			this.Desc	= row[1];
			intV = 0;
			int.TryParse(row[2],out intV);
			this.EffectiveType	= intV;
			intV = 0;
			int.TryParse(row[3],out intV);
			this.EnterType	= intV;
			return _ID;
		}

		public virtual ITxtDataTable ClonePrototype()
		{
			return new MapRuleCFG_Generate();
		}
	}
}
