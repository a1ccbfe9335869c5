/*
 * Simple role view with one clothes renderer of the SharedActionRenderer kind. InitRenderers
 * creates it, and RefreshRenderers reloads it for the current action and direction with no
 * fallback URL. ClearActionAssets keeps the base no-op.
 */
using Framework;
using UnityEngine;

namespace Game
{
    public class SharedSimpleActionView : BaseActionView
    {
        protected SharedActionRenderer _clothesRenderer;

        public SharedSimpleActionView()
        {
            _type = RoleActionView.SIMPLE;
        }

        public ActionRenderer clothesRenderer
        {
            get { return _clothesRenderer; }
        }

        protected override void InitRenderers()
        {
            base.InitRenderers();

            _clothesRenderer = AddActionRenderer<SharedActionRenderer>(BaseRenderer.CLOTHES) as SharedActionRenderer;
        }

        public override void RefreshRenderers()
        {
            _clothesRenderer.LoadAction(_roleData.avatar.GetClothesUrl(_action, _direction), null, LoadPriority.LV_2, null);
        }
    }
}
