/*
 * Pooled event arguments for ModelRole's add and remove events, with typed access to the carried
 * data as RoleData.
 */
using UnityEngine;
using Framework;

namespace Game
{
	public class ModelRoleEventArgs : EventArguments,IPooledObject
    {
        public static string ADD_ROLE = "AddRole";
        public static string REMOVE_ROLE = "RemoveRole";

        public ModelRoleEventArgs()
        {
        }

        /// <summary>
        /// Null when the carried data is not a RoleData.
        /// </summary>
        public RoleData roleData
        {
            get
            {
                return _data as RoleData;
            }
        }

        #region IPooledObject
        public void OnPoolGet()
        {

        }

        /// <summary>
        /// Clears type and data so a reused instance does not carry the previous role.
        /// </summary>
        public void OnPoolReset()
        {
            _type = null;
            _data = null;
        }

        public void OnPoolDispose()
        {
            this.OnPoolReset();
        }
        #endregion
    }
}
