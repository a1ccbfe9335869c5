/*
 * Holds the pooled identity of a 3D effect (id, owner, type, avatar id and removal flag) plus the
 * resource config row looked up from the avatar id.
 */
using Framework;
using UnityEngine;

namespace Game
{
	public class EffectData3D : IPooledObject
	{
		protected int _id;
		protected int _ownerID;
		protected EffectType _type;
		protected int _avatarID;
		protected EffectResCFG _effectResCfg;
		protected bool _autoRemove = true;
		
		public EffectData3D()
		{
		}
	
		public virtual int id
		{
			get{return _id;}
			set{_id = value;}
		}
		
		public virtual int ownerID
		{
			get{return _ownerID;}
			set{_ownerID = value;}
		}
		
		public virtual EffectType type
		{
			get{return _type;}
			set{_type = value;}
		}
		
		public virtual int avatarID
		{
			get{return _avatarID;}
			set
			{
				_avatarID = value;
				// Each assignment reloads the EffectResCFG row for the new id, so effectResCfg
				// follows the last avatar set.
				_effectResCfg = App.tableManager.GetTxtDataTable<EffectResCFG>("EffectResCFG", _avatarID);
			}
		}

		public virtual bool autoRemove
		{
			get{return _autoRemove;}
			set{_autoRemove = value;}
		}
		
		public virtual EffectResCFG effectResCfg
		{
			get{return _effectResCfg;}
		}
		
		public virtual void OnPoolGet()
		{
			
		}

		public virtual void OnPoolReset()
		{
			_id = 0;
			_ownerID = 0;
			_avatarID = 0;
			_autoRemove = true;
			_effectResCfg = null;
		}
		
		public virtual void OnPoolDispose()
		{
			OnPoolReset();
		}
	}
}
