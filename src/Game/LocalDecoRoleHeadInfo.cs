/*
 * Name label for a map decoration, placed at the fixed DECO_INFO_Y offset. It shows the map unit's
 * showText in plain white instead of a configured name colour.
 */
using UnityEngine;
using Framework;
using FairyGUI;

namespace Game
{
    /// <summary>
    /// 地图装饰角色头顶信息。
    /// </summary>
    public class LocalDecoRoleHeadInfo : RoleHeadInfo
    {
        private GTextField _txtName;

        public LocalDecoRoleHeadInfo()
        {
            _uiPanel.container.y = RoleSetting.DECO_INFO_Y;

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
            return "LocalDecoRoleHeadView";
        }
        
        ///@inherit
        public override void RefreshInfo()
        {
            // The as-cast gives null for role data that is not a LocalDecoRoleData, and the next
            // line then throws.
            LocalDecoRoleData roleData = _roleObject.roleData as LocalDecoRoleData;
            // LocalDecoRoleObject only attaches this label while showText is non-null.
            _txtName.text = roleData.mapUnit.showText;
			_txtName.color = Color.white;
        }
        
        /** @inherit */
        public override void Dispose()
        {
            base.Dispose();
            
            _txtName = null;
        }
    }
}
