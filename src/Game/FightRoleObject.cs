/*
 * Display object for combat roles built on an avatar action view. It hit-tests against the current
 * clothes sprite, refreshes HP with the role data, plays sounds tied to animation frames and
 * reacts to colour and scale buffs. It manages two pooled extras: a focus effect taken on focus in
 * and released on focus out, and a plain circle shadow shown only while the role data turns the
 * regular shadow off. Reset returns both extras before the base reset, and subclasses can change
 * the focus effect ID, where 0 means no effect.
 */
using Framework;
using UnityEngine;
using DG.Tweening;

namespace Game
{
    /// <summary>
    /// 战斗角色显示类。
    /// </summary>
    public class FightRoleObject : RoleObject
    {
        /** 挂载的视图类。 */
        protected AvatarActionView _actionView;
        /** 焦点显示类。 */
        protected SimpleRenderObject _focusRenderer;
        /** 阴影显示类。 */
        protected TextureExtSharedRenderer _shadowRenderer;

        /** 构造函数。 */
        public FightRoleObject()
        {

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
                // -100, 100, 120). That spans x -50 to 50 and y -100 to 20, which after the y flip
                // below means 20 below to 100 above the pivot.
                bounds = new Rect(-clothesSprite.pivot.x, -(clothesSprite.rect.height - clothesSprite.pivot.y), clothesSprite.rect.width, clothesSprite.rect.height);
            }
            else
            {
                // Fallback rectangle used while no clothes sprite is loaded yet.
                bounds = RoleSetting.DEFAULT_ROLE_RECT;
            }
            Vector2 localPosition = _transform.InverseTransformPoint(position);
            // Negating y matches the downward-growing y of the rectangle built above.
            localPosition.y = -localPosition.y;
            return bounds.Contains(localPosition);
        }

        ///@inherit
        protected override void RefreshRoleData()
        {
            base.RefreshRoleData();
            //刷新HP信息
            RefreshHP();
        }
        
        ///@inherit
        protected override void PlaySoundEffect()
        {
            if (_soundEffectEnabled == false)
            {
                return;
            }
            
            //走路和跑步音效如果不是主角自己就不播放了，不然满屏都会有
            if (_action == RoleActionType.WALK || _action == RoleActionType.RUN)
            {
                if (_roleData.isMyRole == false)
                {
                    return;
                }
            }
            
            ActionResCFG actionResCfg;
            // For the ATTACK action the weapon's action config supplies the sounds when a weapon is
            // equipped.
            if (_action == RoleActionType.ATTACK && _roleData.avatar.weaponResCfg != null)
            {
                // The weapon's config for the attack action supplies the frame sounds.
                actionResCfg = _roleData.avatar.weaponResCfg.GetAction(_action);
            }
            else
            {
                // Otherwise the role's own config for the current action is used.
                actionResCfg = _actionResCfg;
            }
            
            // Either source can be null, and then no sound plays for this frame.
            if (actionResCfg != null)
            {
                // The sound is looked up by the current frame index, and an ID of 0 means this
                // frame has no sound.
                int soundID = actionResCfg.GetSoundIDByFrame(_frameIndex);
                if (soundID != 0)
                {
                    AudioHelper.PlayRoleObjectEffect(soundID, _roleData.roleOwnerID);
                }
            }
        }
        
        /// 添加一个Buff。 
        public override void AddBuff(BuffVo buffVo)
        {
            base.AddBuff(buffVo);
            // Only colour buffs need the view to refresh its buff tint. Adding a scale buff
            // triggers nothing extra here.
            if (buffVo.buffCfg.IsColorBuff)
            {
                _actionView.RefreshBuff();
            }
        }

        /// 移除一个Buff。 
        public override void RemoveBuff(BuffVo buffVo)
        {
            base.RemoveBuff(buffVo);
            if (buffVo.buffCfg.IsColorBuff)
            {
                _actionView.RefreshBuff();
            }
            else if (buffVo.buffCfg.IsScaleBuff)
            {
                ResetAvatarScale();
            }
        }

        /** 播放高亮效果。 */
        public void PlayBrightnessEffect(float brightness = 0.5f, float time = 0.2f)
        {
            _actionView.PlayBrightnessEffect(brightness, time);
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
            // The null check keeps repeated focus-in calls from stacking effects, and an ID of 0
            // skips the effect entirely.
            if (_focusRenderer == null && GetFocusRendererEffectID() != 0)
            {
                _focusRenderer = App.objectPoolManager.GetObject<SimpleRenderObject>();
                _focusRenderer.sortingLayer = "RoleObjects";
                _focusRenderer.transform.SetParent(_transform, false);
                // The effect plays action 1 facing down, looping with autoStop off, so it lasts
                // until RemoveFocusRenderer releases it.
                _focusRenderer.roleResID = GetFocusRendererEffectID();
                _focusRenderer.loop = true;
                _focusRenderer.autoStop = false;
                _focusRenderer.PlayAction(1, ActionDirection.DOWN);
            }
        }

        /** 获得焦点显示类中特效模型所使用的特效ID。 */
        protected virtual int GetFocusRendererEffectID()
        {
            // Default used for all combat roles; FightUnitRoleObject overrides it per unit table
            // row.
            return RoleSetting.FOCUS_RENDERER_MONSTER_EFFECT_RES_ID;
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
            // The view refreshes its own shadow first. The black circle then appears exactly when
            // shadowVisible is false and is removed when it is true.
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
                // The circle texture comes from the common package under the texture path.
                _shadowRenderer.LoadTexture(App.pathManager.texture + RoleSetting.COMMON_PACKAGE, RoleSetting.SIMPLE_SHADOW);
            }
        }

        /** 删除一个纯黑色圆圈影子。 */
        protected virtual void RemoveSimpleShadow()
        {
            if (_shadowRenderer != null)
            {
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
