/*
 * Tracks the roles currently known to the game, keyed by role ID, along with the player's own
 * role. Adding and removing roles raises ADD_ROLE and REMOVE_ROLE events through a pooled
 * ModelRoleEventArgs. Removed roles are handed back to the object pool, so references to them
 * should be dropped once the remove event has been handled.
 */
using UnityEngine;
using System.Collections.Generic;
using Framework;

namespace Game
{
    public class ModelRole : AbstractModel
    {
        MyRoleData _myRole;

        Dictionary<int, RoleData> _roleDict;
        /// <summary>
        /// Updated alongside _roleDict by the add and remove methods; RemoveAllRoles resets it to
        /// zero.
        /// </summary>
        int _roleCount;

        public ModelRole()
        {

        }

        protected override void Init()
        {
            _roleDict = new Dictionary<int, RoleData>();
        }

        /// <summary>
        /// Clears the player role reference and removes every role, raising REMOVE_ROLE for each
        /// one.
        /// </summary>
        public override void Reset()
        {
            _myRole = null;
            RemoveAllRoles();
        }

        public MyRoleData myRole
        {
            get
            {
                return _myRole;
            }
        }

        public int roleCount
        {
            get
            {
                return _roleCount;
            }
        }

        public RoleData GetRoleByID(int roleID)
        {
            RoleData data = null;
            if (_roleDict.TryGetValue(roleID, out data))
            {
                return data;
            }

            return null;
        }

        /// <summary>
        /// Linear scan that only matches roles with isPerson set; returns the first match in
        /// dictionary order, or null.
        /// </summary>
        public RoleData GetRoleByName(string name)
        {
            foreach(var kv in _roleDict)
            {
                var data = kv.Value;
                if(data.isPerson && data.name == name)
                {
                    return data;
                }
            }

            return null;
        }

        //仅限于创角完成后，进入游戏后使用
        public void SetMyRole(MyRoleData roleData)
        {
            // Stored in the same dictionary as the other roles but, unlike AddRole, without
            // calling OnAdd or raising ADD_ROLE.
            _myRole = roleData;
            _roleDict[roleData.id] = roleData;
            ++_roleCount;
        }

        public void AddRole(RoleData roleData)
        {
            roleData.OnAdd();
            _roleDict[roleData.id] = roleData;
            ++_roleCount;

            DispatchEvent(ModelRoleEventArgs.ADD_ROLE, roleData);
        }

        public void RemoveRole(int roleID)
        {
            RoleData data = null;
            if (_roleDict.TryGetValue(roleID, out data))
            {
                data.OnRemove();
                _roleDict.Remove(roleID);
                --_roleCount;

                // Listeners receive the role before it is released to the pool on the next line.
                DispatchEvent(ModelRoleEventArgs.REMOVE_ROLE, data);
                App.objectPoolManager.ReleaseObject(data);
            }
        }

        public void RemoveAllRoles()
        {
            _roleCount = 0;

            foreach(var kv in _roleDict)
            {
                var roleData = kv.Value;
                DispatchEvent(ModelRoleEventArgs.REMOVE_ROLE, roleData);
                App.objectPoolManager.ReleaseObject(roleData);
            }

            // Cleared after the loop because a Dictionary cannot be modified while it is being
            // enumerated.
            _roleDict.Clear();
        }

        void DispatchEvent(string type,object roleData)
        {
            // The args object goes back to the pool as soon as dispatch returns, so listeners
            // should read type and data during the call rather than keep the object.
            ModelRoleEventArgs args = App.objectPoolManager.GetObject<ModelRoleEventArgs>();
            args.type = type;
            args.data = roleData;
            DispatchEvent(args);
            App.objectPoolManager.ReleaseObject(args);
        }
    }
}
