/*
 * Maps one four-cell text row onto a record linking a source map, a target map and a point. Each
 * cell is parsed with int.TryParse, so an empty or non-numeric cell becomes 0, and ClonePrototype
 * supplies a blank instance to fill.
 */
using UnityEngine;
using Framework;

namespace Game
{
	public class MapRelCFG_Generate : Framework.ITxtDataTable, Framework.ITable 
	{
		protected int _ID;
		protected int _FromMap;
		protected int _ToMap;
		protected int _PointID;
		public MapRelCFG_Generate()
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

		public virtual int FromMap
		{
			set
			{
				_FromMap = value;
			}
			get
			{
				return _FromMap;
			}
		}

		public virtual int ToMap
		{
			set
			{
				_ToMap = value;
			}
			get
			{
				return _ToMap;
			}
		}

		public virtual int PointID
		{
			set
			{
				_PointID = value;
			}
			get
			{
				return _PointID;
			}
		}

		/// <summary>
		/// Needs at least four cells or indexing throws; returns the parsed ID.
		/// </summary>
		public virtual int FillData( string[] row )
		{
			int intV = 0;
			int.TryParse(row[0],out intV);
			this.ID	= intV;
			intV = 0;
			int.TryParse(row[1],out intV);
			this.FromMap	= intV;
			intV = 0;
			int.TryParse(row[2],out intV);
			this.ToMap	= intV;
			intV = 0;
			int.TryParse(row[3],out intV);
			this.PointID	= intV;
			return _ID;
		}

		public virtual ITxtDataTable ClonePrototype()
		{
			return new MapRelCFG_Generate();
		}
	}
}
