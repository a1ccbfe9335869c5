/*
 * Pooled role data for a dropped item, adding an icon string and a sync ID to RoleData.
 * RoleDataFactory returns this type for the drop sprite type.
 */
using UnityEngine;
using Framework;

namespace Game
{
    public class DropRoleData : RoleData
    {
        protected string _dropIcon;
        public string dropIcon
        {
            get
            {
                return _dropIcon;
            }
            set
            {
                _dropIcon = value;
            }
        }

        protected int _syncID;
        public int syncID
        {
            get
            {
                return _syncID;
            }
            set
            {
                _syncID = value;
            }
        }
    }
}
