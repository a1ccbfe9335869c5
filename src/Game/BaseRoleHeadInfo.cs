/*
 * Floating head label that shows a role's name in the role's name colour. It is built from the
 * BaseRoleHeadView component of the UILibRoleHeadInfo package. The base constructor calls the two
 * name overrides and creates the UI before this constructor looks up the text field.
 */
using Framework;
using FairyGUI;

namespace Game
{
    /// <summary>
    /// 最底层的角色头顶信息接口。
    /// </summary>
    public class BaseRoleHeadInfo : RoleHeadInfo
    {
        private GTextField _txtName;

        public BaseRoleHeadInfo()
        {
            // Lifts the panel by the role height so the label sits above the role instead of at
            // its feet.
            _uiPanel.container.y = -RoleSetting.ROLE_HEIGHT;

            _txtName = _uiPanel.ui.GetChild("txtName") as GTextField;
        }

        ///@inherit
        protected override string GetPakcageName()
        {
            return "UILibRoleHeadInfo";
        }

        ///@inherit
        protected override string GetComponentName()
        {
            return "BaseRoleHeadView";
        }

        ///@inherit
        public override void RefreshInfo()
        {
            RoleData roleData = _roleObject.roleData;
            _txtName.text = roleData.name;
            // nameColor is a hex RGB value that is converted to a colour for the text field.
            _txtName.color = ColorUtil.FromHexRGB(roleData.nameColor);
        }

        /** @inherit */
        public override void Dispose()
        {
            base.Dispose();

            _txtName = null;
        }
    }
}
