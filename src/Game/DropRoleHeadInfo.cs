/*
 * Name label for a dropped item, using the DropRoleHeadView component. It sits at the fixed
 * DROP_INFO_Y offset instead of one role height up, and reads its text and colour from the role's
 * DropRoleData.
 */
using Framework;
using FairyGUI;

namespace Game
{
    /// <summary>
    /// 掉落道具角色头顶信息。
    /// </summary>
    public class DropRoleHeadInfo : RoleHeadInfo
    {
        private GTextField _txtName;

        public DropRoleHeadInfo()
        {
            _uiPanel.container.y = RoleSetting.DROP_INFO_Y;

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
            return "DropRoleHeadView";
        }

        ///@inherit
        public override void RefreshInfo() 
        {
            // The as-cast gives null when the role data is not a DropRoleData, and the next line
            // then throws, so this label must only be attached to drop roles.
            DropRoleData roleData = _roleObject.roleData as DropRoleData;
            _txtName.text = roleData.name;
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
