/*
 * NPC display object with the combat role's avatar view, sprite-based hit test, pooled focus
 * effect and plain circle shadow, plus gray tinting. It has no HP, buff or sound handling. Reset
 * releases the focus effect and the shadow to the pool before the base reset.
 */
using Framework;
using UnityEngine;
using DG.Tweening;

namespace Game
{
    /// <summary>
    /// NPC角色显示类。
    /// </summary>
    public class NPCRoleObject : RoleObject
    {
        /** 挂载的视图类。 */
        protected AvatarActionView _actionView;
        /** 焦点显示类。 */
        protected SimpleRenderObject _focusRenderer;
        /** 阴影显示类。 */
        protected TextureExtSharedRenderer _shadowRenderer;

        /** 构造函数。 */
        public NPCRoleObject()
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

            _actionView = new AvatarActionView();
            AddView(_actionView);
        }

        /** @inherit */
        public override bool GetIntersect(Vector3 position)
        {
            Rect bounds;
            Sprite clothesSprite = _actionView.clothesRenderer.sprite;
            if (clothesSprite != null)
            {
                // Example: a sprite 100 wide and 120 tall with pivot (50, 20) gives Rect(-50,
                // -100, 100, 120), covering 20 below to 100 above the pivot after the y flip.
                bounds = new Rect(-clothesSprite.pivot.x, -(clothesSprite.rect.height - clothesSprite.pivot.y), clothesSprite.rect.width, clothesSprite.rect.height);
            }
            else
            {
                // Fallback rectangle used while no clothes sprite is loaded.
                bounds = RoleSetting.DEFAULT_ROLE_RECT;
            }
            Vector2 localPosition = _transform.InverseTransformPoint(position);
            // Negating y matches the downward-growing y of the rectangle.
            localPosition.y = -localPosition.y;
            return bounds.Contains(localPosition);
        }

        ///@inherit
        public override void OnFocusIn()
        {
            base.OnFocusIn();
            ShowFocusRenderer();
        }

        ///@inherit
        public override void OnFocusOut()
        {
            base.OnFocusOut();
            RemoveFocusRenderer();
        }

        /** 显示焦点显示类。 */
        protected virtual void ShowFocusRenderer()
        {
            // The null check stops repeated focus-in calls from stacking effects, and an ID of 0
            // skips the effect.
            if (_focusRenderer == null && GetFocusRendererEffectID() != 0)
            {
                _focusRenderer = App.objectPoolManager.GetObject<SimpleRenderObject>();
                _focusRenderer.sortingLayer = "RoleObjects";
                _focusRenderer.transform.SetParent(_transform, false);
                // The resource is always FOCUS_RENDERER_ROLE_RES_ID, so an override of
                // GetFocusRendererEffectID only decides whether the effect appears, not which one
                // plays.
                _focusRenderer.roleResID = RoleSetting.FOCUS_RENDERER_ROLE_RES_ID;
                _focusRenderer.loop = true;
                // With loop on and autoStop off, the effect runs until RemoveFocusRenderer
                // releases it.
                _focusRenderer.autoStop = false;
                _focusRenderer.PlayAction(1, ActionDirection.DOWN);
            }
        }

        /** 获得焦点显示类中特效模型所使用的特效ID。 */
        protected virtual int GetFocusRendererEffectID()
        {
            return RoleSetting.FOCUS_RENDERER_ROLE_RES_ID;
        }
        
        /** 删除焦点显示类。 */
        protected virtual void RemoveFocusRenderer()
        {
            if (_focusRenderer != null)
            {
                // The effect is released to the pool and the field cleared, so the next focus-in
                // takes a new one.
                App.objectPoolManager.ReleaseObject(_focusRenderer);
                _focusRenderer = null;
            }
        }

        ///@inherit
        protected override void RefreshShadowVisibleInner()
        {
            // The view refreshes its own shadow first. The black circle then shows exactly when
            // shadowVisible is false.
            _actionView.RefreshShadowVisible();
            if (_roleData.shadowVisible == false)
            {
                ShowSimpleShadow();
            }
            else
            {
                RemoveSimpleShadow();
            }
        }

        /** 显示一个纯黑色圆圈影子。 */
        protected virtual void ShowSimpleShadow()
        {
            if (_shadowRenderer == null)
            {
                _shadowRenderer = App.objectPoolManager.GetObject<TextureExtSharedRenderer>();
                _shadowRenderer.sortingLayer = "Shadow";
                _shadowRenderer.transform.SetParent(_transform, false);
                // The circle texture is loaded from the common package under the texture path.
                _shadowRenderer.LoadTexture(App.pathManager.texture + RoleSetting.COMMON_PACKAGE, RoleSetting.SIMPLE_SHADOW);
            }
        }

		///@inherit
		public override void SetGray(bool isGray)
		{
            // Nothing happens while the view has no colour filter, in either direction.
            if (_actionView != null && _actionView.colorFilter != null)
            {
                if (isGray)
                {
                    // Going gray stores GRAY_FILTER as the view's filter and refreshes with it.
                    _actionView.colorFilter = RoleSetting.GRAY_FILTER;
                    _actionView.RefreshColorFilter(RoleSetting.GRAY_FILTER);
                }
                else
                {
                    // Turning gray off refreshes the filter with no argument.
                    _actionView.RefreshColorFilter();
                }
            }
		}

        /** 删除一个纯黑色圆圈影子。 */
        protected virtual void RemoveSimpleShadow()
        {
            if (_shadowRenderer != null)
            {
                // The shadow is released to the pool and the field cleared, so a later show takes
                // a new one.
                App.objectPoolManager.ReleaseObject(_shadowRenderer);
                _shadowRenderer = null;
            }
        }

        ///@inherit
        public override void Reset()
        {
            // Pooled extras are released before the base reset, while these fields still hold
            // them.
            RemoveFocusRenderer();
            RemoveSimpleShadow();
            base.Reset(); 
        }
    }
}
