/*
 * Combat unit display object that picks its focus effect from the unit table row. It shows none
 * when HideSelect is set, the boss effect for boss monsters and the monster effect otherwise.
 */
using Framework;
using UnityEngine;
using DG.Tweening;

namespace Game
{
    /// <summary>
    /// 战斗单位角色显示类。
    /// </summary>
    public class FightUnitRoleObject : FightRoleObject
    {
        /** 构造函数。 */
        public FightUnitRoleObject()
        {

        }

        ///@inherit
        protected override void Init()
        {
            base.Init();
        }

        /** 战斗单位角色数据。 */
        public UnitRoleData unitRoleData
        {
            get { return _roleData as UnitRoleData; }
        }
        
        ///@inherit
        protected override int GetFocusRendererEffectID()
        {
            // unitCfg is read through the unitRoleData cast, so the role data must be a
            // UnitRoleData with its unitID already set, or this throws.
            if (unitRoleData.unitCfg.HideSelect == false)
            {
                if (unitRoleData.unitCfg.isMonsterBoss)
                {
                    return RoleSetting.FOCUS_RENDERER_BOSS_EFFECT_RES_ID;
                }
                else
                {
                    return RoleSetting.FOCUS_RENDERER_MONSTER_EFFECT_RES_ID;
                }
            }
            // Returning 0 makes ShowFocusRenderer skip creating the effect.
            return 0;
        }
    }
}
