/*
 * Simple role view with a single clothes renderer. InitRenderers creates it, RefreshRenderers
 * loads the clothes URL for the current action and direction without a fallback, and
 * ClearActionAssets empties its asset.
 */
using Framework;
using UnityEngine;

namespace Game
{
    public class SimpleActionView : BaseActionView
    {
        protected ActionRenderer _clothesRenderer;

        public SimpleActionView()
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

            _clothesRenderer = AddActionRenderer(BaseRenderer.CLOTHES); ;
        }

        public override void ClearActionAssets()
        {
            if (_clothesRenderer != null)
            {
                _clothesRenderer.SetActionAsset(null);
            }
        }

        public override void RefreshRenderers()
        {
            _clothesRenderer.LoadAction(_roleData.avatar.GetClothesUrl(_action, _direction), null, LoadPriority.LV_2, null);
        }
    }
}
