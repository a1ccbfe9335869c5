/*
 * Shows a drop as a single frame-synced effect renderer built from the avatar's clothes resource.
 * An active flag turns that renderer's game object on or off; the flag is stored even before the
 * renderer exists and is applied when RefreshRenderers creates it.
 */
using Framework;
using UnityEngine;

namespace Game
{
    public class DropActionView : BaseActionView
    {
        protected FrameSyncActionRenderer _effectRenderer;

        protected bool _active;

        public DropActionView()
        {
            _type = RoleActionView.SIMPLE;
        }

        public bool active
        {
            get
            {
                return _active;
            }
            set
            {
                _active = value;
                if (_effectRenderer != null)
                {
                    _effectRenderer.gameObject.SetActive(value);
                }
            }
        }

        public override void ClearActionAssets()
        {
            if (_effectRenderer != null)
            {
                _effectRenderer.SetActionAsset(null);
            }
        }

        public override void RefreshRenderers()
        {
            // Nothing loads when the clothes config is missing.
            if (_roleData.avatar.clothesResCfg != null)
            {
                if (_effectRenderer == null)
                {
                    _effectRenderer = AddActionRenderer<FrameSyncActionRenderer>(BaseRenderer.EFFECT) as FrameSyncActionRenderer;
                    AddRenderer(_effectRenderer);
                }

                // Pushes the stored flag onto the new or existing renderer.
                this.active = _active;
                // Takes the sync ID from the role data as DropRoleData.
                _effectRenderer.syncID = (_roleData as DropRoleData).syncID;
                _effectRenderer.LoadAction(_roleData.avatar.GetClothesUrl(_action, _direction), null, LoadPriority.LV_2, null);
            }
        }

        public override void Reset()
        {
            base.Reset();

            // A reused view starts active again, and the game object follows at the next
            // RefreshRenderers.
            _active = true;
        }
    }
}
