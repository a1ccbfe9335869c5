/*
 * Reads one row into a skill stone slot record: three integers parsed with a 0 fallback, then
 * three comma-separated cells turned into int arrays. ClonePrototype hands back a blank instance
 * to be filled.
 */
using System;
using UnityEngine;
using Framework;

namespace Game
{
	public class SkillStoneSlotCFG_Generate : Framework.ITxtDataTable, Framework.ITable 
	{
		protected int _ID;
		protected int _Category;
		protected int _ShowLv;
		protected int[] _OpenLv;
		protected int[] _StoneSlot;
		protected int[] _ItemID;
		public SkillStoneSlotCFG_Generate()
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

		public virtual int ShowLv
		{
			set
			{
				_ShowLv = value;
			}
			get
			{
				return _ShowLv;
			}
		}

		public virtual int[] OpenLv
		{
			set
			{
				 _OpenLv = value;
			}
			get
			{
				return _OpenLv;
			}
		}

		public virtual int[] StoneSlot
		{
			set
			{
				 _StoneSlot = value;
			}
			get
			{
				return _StoneSlot;
			}
		}

		public virtual int[] ItemID
		{
			set
			{
				 _ItemID = value;
			}
			get
			{
				return _ItemID;
			}
		}

		/// <summary>
		/// Needs at least six cells; returns the parsed ID.
		/// </summary>
		public virtual int FillData( string[] row )
		{
			string[] arr;
			int intV = 0;
			int.TryParse(row[0],out intV);
			this.ID	= intV;
			intV = 0;
			int.TryParse(row[1],out intV);
			this.Category	= intV;
			intV = 0;
			int.TryParse(row[2],out intV);
			this.ShowLv	= intV;
			// An empty cell gives a zero-length array; otherwise each piece is parsed on its own,
			// e.g. "10,20,x" gives [10, 20, 0].
			if (row[3] == string.Empty)
			{
				OpenLv = new int[0];
			}
			else
			{
				arr = row[3].Split(',');
				OpenLv = new int[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					intV = 0;
					int.TryParse(arr[i], out intV);
					OpenLv[i] = intV;
				}
			}
			// StoneSlot is built from cell 4 independently of OpenLv, so the two arrays can differ
			// in length, e.g. "1,2" and "3" give lengths 2 and 1.
			if (row[4] == string.Empty)
			{
				StoneSlot = new int[0];
			}
			else
			{
				arr = row[4].Split(',');
				StoneSlot = new int[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					intV = 0;
					int.TryParse(arr[i], out intV);
					StoneSlot[i] = intV;
				}
			}
			// ItemID from cell 5 follows the same rule; a trailing comma as in "7," adds a final
			// 0.
			if (row[5] == string.Empty)
			{
				ItemID = new int[0];
			}
			else
			{
				arr = row[5].Split(',');
				ItemID = new int[arr.Length];
				for (int i = 0; i < arr.Length; i++)
				{
					intV = 0;
					int.TryParse(arr[i], out intV);
					ItemID[i] = intV;
				}
			}
			return _ID;
		}

		public virtual ITxtDataTable ClonePrototype()
		{
			return new SkillStoneSlotCFG_Generate();
		}
	}
}
