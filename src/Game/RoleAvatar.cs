/*
 * Holds the resource IDs of a role's visual parts and caches the RoleResCFG row looked up for each
 * part. Each ID setter queries the table only when the ID changes. An ID of 0 means the part is
 * absent and clears its config. Copy, Clone and Merge move IDs and cached configs together without
 * new lookups, and Reset zeroes both. The Get*Url methods turn a cached config into a URL for an
 * action and direction, or return null when the part has no config.
 */
using UnityEngine;
using Framework;

//角色部件皮肤数据(shadow,body,weapon,wing)
namespace Game
{
	public class RoleAvatar
	{
		private int _shadowResID;
        public int shadowResID
		{
			get{ return _shadowResID;}
            // Setting the same ID again does nothing; a nonzero ID loads its row and 0 clears it.
            // Unlike clothes, weapon and wing, a failed lookup is not logged.
            set
            {
                if (_shadowResID != value)
                {
                    _shadowResID = value;
                    if (_shadowResID != 0)
                    {
                        _shadowResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", _shadowResID);
                    }
                    else
                    {
                        _shadowResCfg = null;
                    }
                }
            }
		}

        private int _defaultClothesResID;
        public int defaultClothesID
		{
            get { return _defaultClothesResID; }
            // Same change check as the shadow setter; 0 clears the default clothes config, and a
            // missing row is stored as null without a log.
            set
            {
                if (_defaultClothesResID != value)
                {
                    _defaultClothesResID = value;
                    if (_defaultClothesResID != 0)
                    {
                        _defaultClothesResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", _defaultClothesResID);
                    }
                    else
                    {
                        _defaultClothesResCfg = null;
                    }
                }
            }
		}

        private int _clothesResID;
        public int clothesResID
		{
            get { return _clothesResID; }
            // A nonzero ID with no table row logs an error and leaves the config null;
            // GetClothesUrl then returns null, and RoleData.realScale and GetActionTime fall back
            // to their no-clothes paths.
            set
            {
                if (_clothesResID != value)
                {
                    _clothesResID = value;
                    if (_clothesResID != 0)
                    {
                        _clothesResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", _clothesResID);
                        if (_clothesResCfg == null)
                        {
                            App.logManager.Error("衣服资源错误:" + _clothesResID);
                        }
                    }
                    else
                    {
                        _clothesResCfg = null;
                    }
                }
            }
		}

        private int _weaponResID;
        public int weaponResID
		{
            get { return _weaponResID; }
            // A nonzero ID with no table row logs an error and leaves the weapon config null.
            set
            {
                if (_weaponResID != value)
                {
                    _weaponResID = value;
                    if (_weaponResID != 0)
                    {
                        _weaponResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", _weaponResID);
                        if (_weaponResCfg == null)
                        {
                            App.logManager.Error("武器资源错误:" + _weaponResID);
                        }
                    }
                    else
                    {
                        _weaponResCfg = null;
                    }
                }
            }
		}

        private int _wingResID;
        public int wingResID
		{
            get { return _wingResID; }
            // A nonzero ID with no table row logs an error and leaves the wing config null.
            set
            {
                if (_wingResID != value)
                {
                    _wingResID = value;
                    if (_wingResID != 0)
                    {
                        _wingResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", _wingResID);
                        if (_wingResCfg == null)
                        {
                            App.logManager.Error("翅膀资源错误:" + _wingResID);
                        }
                    }
                    else
                    {
                        _wingResCfg = null;
                    }
                }
            }
		}

        private int _hatResID;
        public int hatResID
        {
            get { return _hatResID; }
            // Same pattern as the other parts; a missing row is not logged.
            set
            {
                if (_hatResID != value)
                {
                    _hatResID = value;
                    if (_hatResID != 0)
                    {
                        _hatResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", _hatResID);
                    }
                    else
                    {
                        _hatResCfg = null;
                    }
                }
            }
        }

        private int _hairResID;
        public int hairResID
        {
            get { return _hairResID; }
            // Same pattern as the hat; a missing hair row is stored as null silently.
            set
            {
                if (_hairResID != value)
                {
                    _hairResID = value;
                    if (_hairResID != 0)
                    {
                        _hairResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", _hairResID);
                    }
                    else
                    {
                        _hairResCfg = null;
                    }
                }
            }
        }

        #region config property
        private RoleResCFG _shadowResCfg;
        public RoleResCFG shadowResCfg
        {
            get
            {
                return _shadowResCfg;
            }
        }

        private RoleResCFG _defaultClothesResCfg;
        public RoleResCFG defaultClothesResCfg
        {
            get
            {
                return _defaultClothesResCfg;
            }
        }

        private RoleResCFG _clothesResCfg;
        public RoleResCFG clothesResCfg
        {
            get
            {
                return _clothesResCfg;
            }
        }

        private RoleResCFG _weaponResCfg;
        public RoleResCFG weaponResCfg
        {
            get
            {
                return _weaponResCfg;
            }
        }

        private RoleResCFG _wingResCfg;
        public RoleResCFG wingResCfg
        {
            get
            {
                return _wingResCfg;
            }
        }

        private RoleResCFG _hatResCfg;
        public RoleResCFG hatResCfg
        {
            get
            {
                return _hatResCfg;
            }
        }

        private RoleResCFG _hairResCfg;
        public RoleResCFG hairResCfg
        {
            get
            {
                return _hairResCfg;
            }
        }
        #endregion


        // 设置角色的皮肤(ResID)
        public void  SetAvatarResID( int shadowResID, int defaultClothesID, int clothesResID, int weaponResID, int wingResID, int hairResID = 0 )
        {
            // Each assignment goes through its setter, so only changed IDs trigger lookups. The
            // hat is left untouched, and leaving out hairResID passes 0, which clears any hair.
            this.shadowResID = shadowResID;
            this.defaultClothesID = defaultClothesID;
            this.clothesResID = clothesResID;
            this.weaponResID = weaponResID;
            this.wingResID = wingResID;
            this.hairResID = hairResID;
        }

        // 设置角色的发型(ResID)
        public void SetAvatarResHairID( int resID )
        {
            // Goes through the setter, so the same ID is a no-op and 0 removes the hair.
            this.hairResID = resID;
        }

		//回收
		public void Reset()
		{
			// Writes fields directly instead of using setters, keeping IDs and configs consistent
			// (0 with null). A later nonzero assignment then always counts as a change and reloads
			// its row.
			_shadowResID = 0;	_defaultClothesResID = 0;	_clothesResID = 0;	_weaponResID = 0;	_wingResID = 0;	 _hairResID = 0;		_hatResID = 0;
            _shadowResCfg = null; _defaultClothesResCfg = null; _clothesResCfg = null; _weaponResCfg = null; _wingResCfg = null; _hairResCfg = null; _hatResCfg = null;
		}

        /// <summary>
        /// Returns a new avatar with every ID and config copied; the RoleResCFG references are
        /// shared with this avatar, not looked up again.
        /// </summary>
        public RoleAvatar Clone()
        {
            RoleAvatar avatar = new RoleAvatar();
            avatar._shadowResID = _shadowResID;      avatar._defaultClothesResID = _defaultClothesResID;          avatar._clothesResID = _clothesResID;        avatar._weaponResID = _weaponResID;      avatar._wingResID = _wingResID;      avatar._hairResID = _hairResID;      avatar._hatResID = _hatResID;
            avatar._shadowResCfg = _shadowResCfg; avatar._defaultClothesResCfg = _defaultClothesResCfg; avatar._clothesResCfg = _clothesResCfg; avatar._weaponResCfg = _weaponResCfg; avatar._wingResCfg = _wingResCfg; avatar._hairResCfg = _hairResCfg; avatar._hatResCfg = _hatResCfg;

            return avatar;
        }

        /// <summary>
        /// Overwrites all seven parts, zeros included, so a part absent in the source becomes
        /// absent here. A null source leaves this avatar unchanged. Returns this for chaining.
        /// </summary>
        public RoleAvatar Copy(RoleAvatar avatar)
        {
            if (avatar == null)
            {
                return this;
            }

            _shadowResID = avatar._shadowResID;      _defaultClothesResID = avatar._defaultClothesResID;          _clothesResID = avatar._clothesResID;          _weaponResID = avatar._weaponResID;      _wingResID = avatar._wingResID;   _hairResID = avatar._hairResID;      _hatResID = avatar._hatResID;
            _shadowResCfg = avatar._shadowResCfg; _defaultClothesResCfg = avatar._defaultClothesResCfg; _clothesResCfg = avatar._clothesResCfg; _weaponResCfg = avatar._weaponResCfg; _wingResCfg = avatar._wingResCfg; _hairResCfg = avatar._hairResCfg; _hatResCfg = avatar._hatResCfg;

            return this;
        }

        //Merge部件替换avatar部件
        public RoleAvatar Merge(RoleAvatar avatar)
        {
            if (avatar == null)
            {
                return this;
            }

            if (avatar._shadowResID != 0)
            {
                _shadowResID = avatar._shadowResID;
                _shadowResCfg = avatar._shadowResCfg;
            }

            if (avatar._defaultClothesResID != 0)
            {
                _defaultClothesResID = avatar._defaultClothesResID;
                _defaultClothesResCfg = avatar._defaultClothesResCfg;
            }

            if (avatar._clothesResID != 0)
            {
                _clothesResID = avatar._clothesResID;
                _clothesResCfg = avatar._clothesResCfg;
            }

            if (avatar._weaponResID != 0)
            {
                _weaponResID = avatar._weaponResID;
                _weaponResCfg = avatar._weaponResCfg;
            }

            if (avatar._wingResID != 0)
            {
                _wingResID = avatar._wingResID;
                _wingResCfg = avatar._wingResCfg;
            }

            if (avatar._hairResID != 0)
            {
                _hairResID = avatar._hairResID;
                _hairResCfg = avatar._hairResCfg;
            }

            if (avatar._hatResID != 0)
            {
                _hatResID = avatar._hatResID;
                _hatResCfg = avatar._hatResCfg;
            }

            return this;
        }

        public string GetShadowUrl(int action, ActionDirection direction)
        {
            if (_shadowResCfg == null)
            {
                return null;
            }
            // The config maps the action and direction to a URL; a null config yields null rather
            // than a lookup.
            return _shadowResCfg.GetActionUrl(action, direction);
        }

        public string GetDefaultClothesUrl(int action, ActionDirection direction)
        {
            if (_defaultClothesResCfg == null)
            {
                return null;
            }
            // Null when no default clothes config is cached.
            return _defaultClothesResCfg.GetActionUrl(action, direction);
        }

        public string GetClothesUrl(int action, ActionDirection direction)
        {
            if (_clothesResCfg == null)
            {
                return null;
            }
            // Null when clothes ID is 0 or its lookup failed.
            return _clothesResCfg.GetActionUrl(action, direction);
        }

        public string GetWeaponUrl(int action, ActionDirection direction)
        {
            if (_weaponResCfg == null)
            {
                return null;
            }
            // Null when no weapon config is cached.
            return _weaponResCfg.GetActionUrl(action, direction);
        }

        public string GetWingUrl(int action, ActionDirection direction)
        {
            if (_wingResCfg == null)
            {
                return null;
            }
            // Null when no wing config is cached.
            return _wingResCfg.GetActionUrl(action, direction);
        }

        public string GetHatUrl(int action, ActionDirection direction)
        {
            if (_hatResCfg == null)
            {
                return null;
            }
            // Null when no hat config is cached.
            return _hatResCfg.GetActionUrl(action, direction);
        }

        public string GetHairUrl(int action, ActionDirection direction)
        {
            if (_hairResCfg == null)
            {
                return null;
            }
            // Null when no hair config is cached.
            return _hairResCfg.GetActionUrl(action, direction);
        }
	}
}
