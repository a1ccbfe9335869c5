using Framework;
using UnityEngine;
using DG.Tweening;

namespace Game
{
    /// <summary>
    /// 守护角色显示类。
    /// </summary>
    public class GuardRoleObject : FightUnitRoleObject
    {
        /** 构造函数。 */
        public GuardRoleObject()
        {

        }
    }
}
