/*
 * Reads one text row into a role resource record: three integer cells parsed with a fallback of 0,
 * a text description, and a comma-separated action list split into a string array. ClonePrototype
 * gives an empty instance for the next row.
 */
using System;
using UnityEngine;
using Framework;

namespace Game
{
	public class RoleResCFG_Generate : Framework.ITxtDataTable, Framework.ITable 
	{
		protected int _ID;
		protected string _Desc;
		protected int _Type;
		protected int _Scale;
		protected string[] _Actions;
		public RoleResCFG_Generate()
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

		public virtual int Scale
		{
			set
			{
				_Scale = value;
			}
			get
			{
				return _Scale;
			}
		}

		public virtual string[] Actions
		{
			set
			{
				 _Actions = value;
			}
			get
			{
				return _Actions;
			}
		}

		/// <summary>
		/// Needs at least five cells; returns the parsed ID.
		/// </summary>
		public virtual int FillData( string[] row )
		{
			string[] arr;
			int intV = 0;
			int.TryParse(row[0],out intV);
			this.ID	= intV;
			this.Desc	= row[1];
			intV = 0;
			int.TryParse(row[2],out intV);
			this.Type	= intV;
			intV = 0;
			int.TryParse(row[3],out intV);
			this.Scale	= intV;
			// An empty cell gives an empty array rather than null; otherwise "a,b" gives ["a","b"]
			// with no trimming or parsing.
			if (row[4] == string.Empty)
			{
				Actions = new string[0];
			}
			else
			{
				arr = row[4].Split(',');
				Actions = new string[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					Actions[i] = arr[i];
				}
			}
			return _ID;
		}

		public virtual ITxtDataTable ClonePrototype()
		{
			return new RoleResCFG_Generate();
		}
	}
}
