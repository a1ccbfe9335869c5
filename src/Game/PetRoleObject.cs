using Framework;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 宠物角色显示类。
    /// </summary>
    public class PetRoleObject : FollowerRoleObject
    {
        /** 构造函数。 */
        public PetRoleObject()
        {

        }
    }
}
