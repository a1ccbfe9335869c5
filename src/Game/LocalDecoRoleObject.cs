/*
 * Map decoration role with a shared simple action view on BackObjects and an optional text label.
 * The label is created the first time a data refresh finds showText set. After that it is detached
 * and re-attached rather than recreated. OnShow and OnRemove toggle the game object, its idle
 * action and the label. Reset clears the cached data and detaches the label, and actions given no
 * direction play facing down.
 */
using Framework;
using UnityEngine;
using DG.Tweening;

namespace Game
{
    /// <summary>
    /// 地图装饰角色显示类。
    /// </summary>
    public class LocalDecoRoleObject : RoleObject
    {
        /** 角色数据。 */
        protected LocalDecoRoleData _localDecoRoleData;
        /** 挂载的视图类。 */
        protected SharedSimpleActionView _actionView;
        /** 头顶信息接口。 */
        protected RoleHeadInfo _headInfo;

        /** 构造函数。 */
        public LocalDecoRoleObject()
        {

        }

        ///@inherit
        protected override void InitViews()
        {
            base.InitViews();

            _actionView = new SharedSimpleActionView();
            _actionView.sortingLayer = "BackObjects";
            AddView(_actionView);
        }
        
        ///@inherit
        protected override void RefreshRoleData()
        {
            base.RefreshRoleData();

            // The cached data is also read by OnShow and the localDecoRoleData property. Role data
            // of another type leaves it null, and the next line then throws.
            _localDecoRoleData = _roleData as LocalDecoRoleData;
            if (_localDecoRoleData.mapUnit.showText != null)
            {
                if (_headInfo == null)
                {
                    _headInfo = new LocalDecoRoleHeadInfo();
                }
                // The role is attached before RefreshInfo because the label reads its data through
                // the attached role.
                _headInfo.SetRoleObject(this);
                _headInfo.RefreshInfo();
            }
            else
            {
                if (_headInfo != null)
                {
                    // Detaching hides and unparents the label but keeps the instance for later
                    // reuse.
                    _headInfo.SetRoleObject(null);
                }
            }
        }

        ///@inherit
        public override void PlayAction(int action, ActionDirection direction = ActionDirection.NONE, bool loop = true, bool forced = false, System.Action callback = null)
        {
            if (direction == ActionDirection.NONE)
            {
                // A NONE direction is replaced with DOWN before reaching the base.
                base.PlayAction(action, ActionDirection.DOWN, loop, forced, callback);
            }
            else
            {
                base.PlayAction(action, direction, loop, forced, callback);
            }
        }

        /** 显示装饰。 */
        public void OnShow()
        {
            _gameObject.SetActive(true);
            // Idle plays in the data's direction; NONE becomes DOWN through the override above.
            PlayAction(RoleActionType.IDLE, _roleData.direction);

            // The label comes back only if it exists and the text is still set, since OnRemove
            // detached it.
            if (_headInfo != null && _localDecoRoleData.mapUnit.showText != null)
            {
                _headInfo.SetRoleObject(this);
            }
        }

        /** 移除装饰。 */
        public void OnRemove()
        {
            _gameObject.SetActive(false);
            StopAction();

            if (_headInfo != null)
            {
                _headInfo.SetRoleObject(null);
            }
        }
        
        /** 本地装饰角色数据。 */
        public LocalDecoRoleData localDecoRoleData
        {
            get { return _localDecoRoleData; }
        }

        /** @inherit */
        public override void Reset()
        {
            base.Reset();
            // The cached data is cleared after the base reset, so OnShow must not run again before
            // new data is set.
            _localDecoRoleData = null;

            if (_headInfo != null)
            {
                _headInfo.SetRoleObject(null);
            }
        }
    }
}
