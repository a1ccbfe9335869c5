using Framework;
using UnityEngine;
using DG.Tweening;

namespace Game
{
    /// <summary>
    /// 怪物角色显示类。
    /// </summary>
    public class MonsterRoleObject : FightUnitRoleObject
    {
        /** 构造函数。 */
        public MonsterRoleObject()
        {

        }
    }
}
