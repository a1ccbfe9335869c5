/*
 * Head label for person roles that shows the name, its colour and an HP text with a bar. It is
 * built from the PersonRoleHeadView component and reads PersonRoleData from the attached role.
 */
using Framework;
using FairyGUI;

namespace Game
{
    /// <summary>
    /// 平台游戏人物角色头顶信息。
    /// </summary>
    public class PersonRoleHeadInfo : RoleHeadInfo
    {
        private GTextField _txtName;
        private GTextField _txtHP;
        private GGraph _graphHP;

        public PersonRoleHeadInfo()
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
            return "PersonRoleHeadView";
        }
        
        ///@inherit
        public override void RefreshInfo() 
        {
            // The as-cast gives null for role data that is not a PersonRoleData, and the next line
            // then throws.
            PersonRoleData roleData = _roleObject.roleData as PersonRoleData;
            _txtName.text = roleData.name;
            _txtName.color = ColorUtil.FromHexRGB(roleData.nameColor);
        }

        ///@inherit
        public override void RefreshHP()
        {
            PersonRoleData roleData = _roleObject.roleData as PersonRoleData;
            // Example: HPCur 45 and HPMax 60 give the text "45/60" and a bar scaleX of 0.75.
            _txtHP.text = roleData.HPCur + "/" + roleData.HPMax;
            // The float casts keep the fraction. An HPMax of 0 gives an infinite or NaN scale.
            _graphHP.scaleX = (float)roleData.HPCur/(float)roleData.HPMax;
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
