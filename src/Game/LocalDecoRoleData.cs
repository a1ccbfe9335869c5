/*
 * Role data for a locally placed decoration unit, tied to a MapUnit whose unit config supplies the
 * clothes resource. It also carries viewport X/Y values. OnPoolGet fills these from RoleSetting
 * defaults and Reset zeroes them.
 */
using UnityEngine;
using Framework;

namespace Game
{
    //local deco unit数据
    public class LocalDecoRoleData : RoleData
    {
        protected MapUnit _mapUnit;
        public MapUnit mapUnit
        {
            get
            {
                 return _mapUnit;
            }
            set
            {
                _mapUnit = value;
                // Reads _mapUnit.unitCfg immediately, so the assigned unit must be non-null and
                // have a config. The clothes ID then goes through the avatar setter, which looks
                // up the RoleResCFG row.
                _avatar.clothesResID = _mapUnit.unitCfg.Clothes;
            }
        }

        protected float _viewPortX;
        public float viewPortX
        {
            get{ return _viewPortX;}
            set{ _viewPortX = value;}
        }

        protected float _viewPortY;
        public float viewPortY
        {
            get{ return _viewPortY; }
            set { _viewPortY = value;}
        }

        public override void OnPoolGet()
		{
            base.OnPoolGet();
			// Base OnPoolGet runs first; the viewport then starts from the RoleSetting role
			// defaults on every pool fetch.
			_viewPortX = RoleSetting.ROLE_VIEW_PORT_X;
			_viewPortY = RoleSetting.ROLE_VIEW_PORT_Y;
		}
	
		//回收
		public override void Reset()
		{
            // Base Reset clears the avatar, state and buffs before the unit and viewport fields
            // are cleared.
            base.Reset();
			_mapUnit = null;
			_viewPortX = 0;
			_viewPortY = 0;
		}
    }
}
