/*
 * Head label for combat units that shows the name and an HP text with a bar, reading UnitRoleData
 * from the attached role. RefreshInfo sets the name and its colour. RefreshHP is separate, so HP
 * changes update without touching the name.
 */
using DG.Tweening;
using Framework;
using FairyGUI;

namespace Game
{
    /// <summary>
    /// 战斗单位角色头顶信息。
    /// </summary>
    public class FightUnitRoleHeadInfo : RoleHeadInfo
    {
        private GTextField _txtName;
        private GTextField _txtHP;
        private GGraph _graphHP;

        public FightUnitRoleHeadInfo()
        {
            _uiPanel.container.y = -RoleSetting.ROLE_HEIGHT;

            _txtName = _uiPanel.ui.GetChild("txtName") as GTextField;
            _txtHP = _uiPanel.ui.GetChild("txtHP") as GTextField;
            _graphHP = _uiPanel.ui.GetChild("graphHP") as GGraph;
        }

        ///@inherit
        protected override string GetPakcageName()
        {
            return "UILibRoleHeadInfo";
        }
        
        ///@inherit
        protected override string GetComponentName()
        {
            return "FightUnitRoleHeadView";
        }
        
        ///@inherit
        public override void RefreshInfo()
        {
            // The as-cast gives null for role data that is not a UnitRoleData, and the next line
            // then throws.
            UnitRoleData roleData = _roleObject.roleData as UnitRoleData;
            _txtName.text = roleData.name;
            _txtName.color = ColorUtil.FromHexRGB(roleData.nameColor);
        }
        
        ///@inherit
        public override void RefreshHP()
        {
            UnitRoleData roleData = _roleObject.roleData as UnitRoleData;
            // Example: HPCur 30 and HPMax 120 give the text "30/120" and a bar scaleX of 0.25.
            _txtHP.text = roleData.HPCur + "/" + roleData.HPMax;
            // The float casts make this a fractional division. An HPMax of 0 gives an infinite or
            // NaN scale.
            _graphHP.scaleX = (float)roleData.HPCur / (float)roleData.HPMax;
        }
        
        /** @inherit */
        public override void Dispose()
        {
            base.Dispose();

            _txtName = null;
            _txtHP = null;
            _graphHP = null;
        }
    }
}
