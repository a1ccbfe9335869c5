/*
 * Holds an effect's ids, type, auto-remove flag and avatar config so they can be reused through
 * the pool. Setting avatarID looks up the matching RoleResCFG row, which GetAvatarUrl and
 * EffectObject.PlayAction then read. OnPoolReset zeroes the ids and drops the config.
 */
using Framework;

namespace Game
{
    public class EffectData : IPooledObject
    {
        // 特效ID
        protected int _id;
        // 拥有者ID
        protected int _ownerID;
        // 特效类型
        protected EffectType _type;

        // 形象类
        protected int _avatarID;
        /// <summary>
        /// Filled only by the avatarID setter; it stays null until avatarID is set.
        /// </summary>
        protected RoleResCFG _avatarRoleResCfg;

        // 加载失败是否自动移除
        protected bool _autoRemove = true;

        public virtual int id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        public virtual int ownerID
        {
            get
            {
                return _ownerID;
            }
            set
            {
                _ownerID = value;
            }
        }

        public virtual EffectType type
        {
            get
            {
                return _type;
            }
            set
            {
                _type = value;
            }
        }

        public virtual int avatarID
        {
            get
            {
                return _avatarID;
            }
            set
            {
                _avatarID = value;
                // The lookup in the RoleResCFG table runs on every set, even when the id has not
                // changed.
                _avatarRoleResCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", _avatarID);
            }
        }

        /// <summary>
        /// EffectManager.CheckEffectCount treats only effects with this flag set as candidates for
        /// eviction.
        /// </summary>
        public virtual bool autoRemove
        {
            get
            {
                return _autoRemove;
            }
            set
            {
                _autoRemove = value;
            }
        }

        public virtual RoleResCFG avatarRoleResCfg
        {
            get
            {
                return _avatarRoleResCfg;
            }
        }

        public virtual string GetAvatarUrl(int action, ActionDirection direction)
        {
            // With no avatar config the url is null, and EffectObject.RefreshAvatar passes that
            // null straight to LoadAction.
            if (_avatarRoleResCfg != null)
            {
                return _avatarRoleResCfg.GetActionUrl(action, direction);
            }
            return null;
        }

        public virtual void OnPoolGet()
        {

        }

        public virtual void OnPoolReset()
        {
            _id = 0;
            _ownerID = 0;
            _avatarID = 0;
            // Back to true, matching the field's initial value for a freshly created instance.
            _autoRemove = true;
            _avatarRoleResCfg = null;
        }

        public virtual void OnPoolDispose()
        {
            OnPoolReset();
        }
    }
}
