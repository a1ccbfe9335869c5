/*
 * Base for floating head labels. The constructor creates a GameObject with a FairyGUI UIPanel,
 * takes the package and component names from virtual methods, builds the UI and puts it on the
 * RoleInfos sorting layer. SetRoleObject parents the label under a role and shows it, or unparents
 * and hides it; RefreshInfo, RefreshHP and Reset are empty hooks here. Dispose runs Reset, then
 * destroys the GameObject.
 */
using UnityEngine;
using FairyGUI;
using Framework;

namespace Game
{
    /// <summary>
    /// 角色头顶信息抽象类。
    /// </summary>
    public class RoleHeadInfo
    {
        /** 对象。 */
        protected GameObject _gameObject;
        /** Transform。 */
        protected Transform _transform;
        /** UIPanel。 */
        protected UIPanel _uiPanel;
        /** 角色引用。 */
        protected RoleObject _roleObject;

        /** 构造函数。*/
        public RoleHeadInfo()
        {
            _gameObject = new GameObject("roleHeadInfo");
            _transform = _gameObject.transform;
            _uiPanel = _gameObject.AddComponent<UIPanel>();
            // These virtual calls run before any subclass constructor body, so overrides must
            // return constants and cannot use subclass fields.
            _uiPanel.packageName = GetPakcageName();
            _uiPanel.componentName = GetComponentName();
            _uiPanel.CreateUI();

            // The UI starts at scale 100 until SetRoleObject sets a new scale.
            _uiPanel.ui.SetScale(100,100);
            FairyGUIHelper.SetSortingLayer(_uiPanel.ui, "RoleInfos");
        }

        /** 获得资源包名字。 */
        protected virtual string GetPakcageName()
        {
            return null;
        }

        /** 获得组件名字。 */
        protected virtual string GetComponentName()
        {
            return null;
        }

        /** 设置RoleObject到此引用中，用于完成一些关联数据操作。 */
        public virtual void SetRoleObject(RoleObject value)
        {
            _roleObject = value;

            if (_roleObject != null)
            {
                _gameObject.SetActive(true);
                // Passing false keeps the label's local position and scale, so it sits at the
                // role's origin, and subclasses then offset the panel container.
                _transform.SetParent(_roleObject.transform, false);
                // The UI scale becomes the inverse of this transform's local scale. With the
                // default local scale of 1 that is 1, replacing the 100 set in the constructor.
                SetScale(1 / _transform.localScale.x, 1 / _transform.localScale.y);
            }
            else
            {
                _gameObject.SetActive(false);
                // Detaching moves the label to the scene root while it is hidden.
                _transform.SetParent(null, false);
            }
        }

        /** 刷新信息。 */
        public virtual void RefreshInfo()
        {
            
        }

        /** 刷新HP。 */
        public virtual void RefreshHP()
        {

        }

        /** 重置。 */
        public virtual void Reset()
        {

        }

        /** 释放。 */
        public virtual void Dispose()
        {
            // Reset runs first so overrides can still use the panel and role fields.
            Reset();

            _uiPanel = null;
            _roleObject = null;

            GameObject.Destroy(_gameObject);
            _gameObject = null;
        }

        /** 设置scale。 */
        protected void SetScale(float xs, float ys)
        {
            // Guards against calls after Dispose has cleared the panel.
            if (null != _uiPanel && null != _uiPanel.ui)
            {
                _uiPanel.ui.SetScale(xs, ys);
            }
        }
    }
}
