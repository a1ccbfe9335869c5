using Framework;
using UnityEngine;
using DG.Tweening;

namespace Game
{
    /// <summary>
    /// 坐骑角色显示类。
    /// </summary>
    public class MarsRoleObject : FollowerRoleObject
    {
        /** 构造函数。 */
        public MarsRoleObject()
        {

        }
    }
}
