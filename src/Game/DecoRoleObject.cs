/*
 * Decoration role whose only added view is a shared simple action view drawn on the BackObjects
 * sorting layer. The view is attached after the views the base class sets up.
 */
using Framework;
using UnityEngine;
using DG.Tweening;

namespace Game
{
    /// <summary>
    /// 装饰角色显示类。
    /// </summary>
    public class DecoRoleObject : RoleObject
    {
        /** 挂载的视图类。 */
        protected SharedSimpleActionView _actionView;


        /** 构造函数。 */
        public DecoRoleObject()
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
    }
}
