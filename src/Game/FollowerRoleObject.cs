using Framework;
using UnityEngine;

namespace Game
{
    /// <summary>
    /// 跟随角色显示类。
    /// </summary>
    public class FollowerRoleObject : FightUnitRoleObject
    {
        /** 构造函数。 */
        public FollowerRoleObject()
        {

        }
    }
}
