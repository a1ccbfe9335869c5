/*
 * Fills a skill resource record from one row: an integer ID and action, a text description, and
 * two comma-separated cells turned into string arrays of effects and sounds. ClonePrototype
 * returns an empty instance for the next row.
 */
using System;
using UnityEngine;
using Framework;

namespace Game
{
	public class SkillResCFG_Generate : Framework.ITxtDataTable, Framework.ITable 
	{
		protected int _ID;
		protected string _Desc;
		protected int _Action;
		protected string[] _Effect;
		protected string[] _Sounds;
		public SkillResCFG_Generate()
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

		public virtual int Action
		{
			set
			{
				_Action = value;
			}
			get
			{
				return _Action;
			}
		}

		public virtual string[] Effect
		{
			set
			{
				 _Effect = value;
			}
			get
			{
				return _Effect;
			}
		}

		public virtual string[] Sounds
		{
			set
			{
				 _Sounds = value;
			}
			get
			{
				return _Sounds;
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
			this.Action	= intV;
			// An empty cell gives an empty array, never null; otherwise "a,b" gives two raw
			// strings, and "a,,b" keeps an empty middle entry.
			if (row[3] == string.Empty)
			{
				this.Effect = new string[0];
			}
			else
			{
				arr = row[3].Split(',');
				this.Effect = new string[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					this.Effect[i] = arr[i];
				}
			}
			// Sounds follow the same rule from cell 4, independent of Effect's length.
			if (row[4] == string.Empty)
			{
				Sounds = new string[0];
			}
			else
			{
				arr = row[4].Split(',');
				Sounds = new string[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					Sounds[i] = arr[i];
				}
			}
			return _ID;
		}

		public virtual ITxtDataTable ClonePrototype()
		{
			return new SkillResCFG_Generate();
		}
	}
}
