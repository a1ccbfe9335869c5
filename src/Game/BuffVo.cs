/*
 * Pooled record for one buff on a role, holding a buff ID, an integer value and the BuffCFG row
 * looked up for that ID. RoleData.AddBuff takes it from the object pool and fills it.
 * RoleData.RemoveBuff hands it back, and the pool then calls OnPoolReset.
 */
using UnityEngine;
using Framework;

namespace Game
{
	//效果Vo
	public class BuffVo : AbstractVo, IPooledObject
	{
        private int _buffID;
        public int buffID
        {
            get
            {
                return _buffID;
            }
            set
            {
                if (_buffID != value)
                {
                    _buffID = value;
                    // The table lookup runs only when the ID changes. A recycled object still
                    // holds its old ID and config, so reusing the same buff ID keeps the cached
                    // row and skips the lookup.
                    _buffCfg = App.tableManager.GetTxtDataTable<BuffCFG>("BuffCFG", _buffID);
                }
            }
        }

		private int _value;
		public int value
		{
			get{ return _value;}
			set{ _value = value;}
		}

        private bool _playEffect;

		private int _longWeiBuffEffectID;

        private BuffCFG _buffCfg;
        public BuffCFG buffCfg
        {
            get { return _buffCfg; }
        }

		#region IPooledObject 成员

		public void OnPoolGet()
		{

		}

		/// <summary>
		/// Only the value is cleared here. The buff ID and its config survive pooling, which is
		/// what lets the buffID setter skip an unchanged lookup.
		/// </summary>
		public void OnPoolReset()
		{
			_value = 0;
		}

		public void OnPoolDispose()
		{
			OnPoolReset();
		}

		#endregion
	}
}
