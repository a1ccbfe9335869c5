/*
 * Display object for an item lying on the ground: a pooled texture renderer on DropObjects shows
 * the icon, and a drop action view is drawn on DropEffects. The hit test uses a fixed rectangle.
 * The renderer is taken from the object pool in OnPoolGet and returned in OnPoolReset, so
 * RefreshRoleData needs OnPoolGet to have run first. On birth the item can bounce down onto its
 * spot, with the action view hidden until the tween ends.
 */
using Framework;
using UnityEngine;
using DG.Tweening;

namespace Game
{
    /// <summary>
    /// 掉落角色显示类。
    /// </summary>
    public class DropRoleObject : RoleObject
    {
        /** 挂载的视图类。 */
        protected DropActionView _dropActionView;
		/** 掉落道具显示类。 */
		protected TextureExtSharedRenderer _imageRenderer;

        /** 构造函数。 */
        public DropRoleObject()
        {

        }

        protected override void Init()
        {
            base.Init();
        }
        
        ///@inherit
        protected override void InitViews()
        {
            base.InitViews();

            _dropActionView = new DropActionView();
            _dropActionView.sortingLayer = "DropEffects";
            AddView(_dropActionView);
        }
		
		/** 掉落角色信息。 */
		public DropRoleData dropRoleData
		{
			get { return _roleData as DropRoleData; }
		}
		
		///@inherit
		protected override void RefreshRoleData()
		{
			base.RefreshRoleData();
			
			// The icon is loaded from the drop icon package under the texture path, keyed by the
			// data's dropIcon, into the renderer parented under the avatar transform.
			_imageRenderer.LoadTexture(App.pathManager.texture + RoleSetting.DROP_ICON_PACKAGE, dropRoleData.dropIcon);
		}
		
		/** @inherit */
		public override bool GetIntersect(Vector3 position)
		{
			Rect bounds = RoleSetting.DEFAULT_DROP_RECT;
			// The world point is moved into this object's local space, and its y is negated so it
			// can be tested against the rectangle, whose y runs the other way.
			Vector2 localPosition = _transform.InverseTransformPoint(position);
			localPosition.y = -localPosition.y;
			return bounds.Contains(localPosition);
		}

        ///@inherit
        public override void OnBirth()
        {
            base.OnBirth();
            PlayDropEffect();
        }

        /** 播放掉落特效。 */
        private void PlayDropEffect()
        {
            if (RoleManager.inst.roleList.Count > RoleSetting.DROP_PLAY_EFFECT_MAX_COUNT)
            {
                //当前角色数大于阈值就不播放掉落特效了，避免多个掉落一起飞起来
                return;
            }

            // The action view stays hidden while the item falls and is turned back on in
            // PlayDropEffectComplete.
            _dropActionView.active = false;
            Vector3 position = _transform.localPosition;
            // The item is lifted by DROP_PLAY_EFFECT_Y, then tweened back to its saved y over
            // DROP_PLAY_EFFECT_TIME with a bounce ease. It ends exactly where it spawned.
            _transform.localPosition = new Vector3(position.x, position.y + RoleSetting.DROP_PLAY_EFFECT_Y, position.z);
            _transform.DOLocalMoveY(position.y, RoleSetting.DROP_PLAY_EFFECT_TIME).SetEase(Ease.OutBounce).onComplete = PlayDropEffectComplete;
        }
		
        /** 掉落特效播完后的处理。 */
        private void PlayDropEffectComplete()
        {
            _dropActionView.active = true;
        }

        ///@inherit
        public override void OnPoolGet()
        {
            base.OnPoolGet();

			_imageRenderer = App.objectPoolManager.GetObject<TextureExtSharedRenderer>();
			_imageRenderer.sortingLayer = "DropObjects";
            // Passing false keeps the renderer's local position, so it sits at the avatar
            // transform's origin.
            _imageRenderer.transform.SetParent(_avatarTransform, false);
        }

        ///@inherit
        public override void OnPoolReset()
        {
            base.OnPoolReset();
			
			// The renderer goes back to the pool and the field is cleared, so a reused object gets
			// a fresh one in OnPoolGet.
			App.objectPoolManager.ReleaseObject(_imageRenderer);
			_imageRenderer = null;
        }
    }
}
