/*
 * Combat person role that keeps all of the combat role's behaviour except the hit test. It tests
 * against the fixed DEFAULT_ROLE_RECT instead of the clothes sprite, so the clickable area stays
 * the same whatever the outfit.
 */
using Framework;
using UnityEngine;
using DG.Tweening;

namespace Game
{
    /// <summary>
    /// 战斗人物角色显示类。
    /// </summary>
    public class PersonRoleObject : FightRoleObject
    {
        /** 构造函数。 */
        public PersonRoleObject()
        {

        }

        ///@inherit
        protected override void Init()
        {
            base.Init();
        }

        /** @inherit */
        public override bool GetIntersect(Vector3 position)
        {
            Rect bounds = RoleSetting.DEFAULT_ROLE_RECT;
            Vector2 localPosition = _transform.InverseTransformPoint(position);
            // y is negated to match the downward-growing y of the rectangle.
            localPosition.y = -localPosition.y;
            return bounds.Contains(localPosition);
        }
    }
}
