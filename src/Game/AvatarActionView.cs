/*
 * Draws a layered avatar in which clothes, weapon, wing, hair and hat each get their own renderer,
 * plus a shadow that copies the clothes asset once it has loaded. RefreshRenderers reloads every
 * part for the current action and direction, creating a part's renderer on first need and removing
 * it when the avatar lacks that part. SetAction first records each part's action resource ID so
 * its sorting depths can follow. Buffs and brightness effects are folded into one color filter
 * handed to every renderer. Hair visibility waits on clothes loading until every direction slot
 * has seen a clothes load.
 */
using DG.Tweening;
using Framework;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Game
{
    public class AvatarActionView : BaseActionView
    {
        /// <summary>
        /// Created lazily in ClothesLoadCallback, and only while the role's shadow is visible.
        /// </summary>
        protected ShadowActionRenderer _shadowRenderer;

        protected ActionRenderer _clothesRenderer;
        protected ActionRenderer _weaponRenderer;
        protected ActionRenderer _wingRenderer;
        protected ActionRenderer _hairRenderer;
        protected ActionRenderer _hatRenderer;
        /// <summary>
        /// Holds the color from buffs alone; RefreshColorFilter copies it into _colorFilter before
        /// brightness is applied.
        /// </summary>
        protected ColorFilter _buffColorFilter;

        /// <summary>
        /// Zero means no effect, a positive value brightens, and a negative value selects the
        /// AdjustKuangbao mode started by PlayBrightnessEffect(-1).
        /// </summary>
        protected float _brightness;
        protected Tween _brightnessTween;
        /// <summary>
        /// Set to 1 while the negative-brightness effect runs; positive flashes are ignored then.
        /// </summary>
        protected int lightState;

        protected bool isClothLoadEnd;
        protected bool isHairLoadEnd;
        /// <summary>
        /// One slot per direction up to LEFT. A slot becomes 1 after clothes finish loading in that
        /// direction, and IsEightAllLoad checks all five slots.
        /// </summary>
        protected int[] eightState;

        public AvatarActionView()
        {
            _type = RoleActionView.AVATAR;
            sortingLayer = "RoleObjects";
            _buffColorFilter = new ColorFilter();

            eightState = new int[5];
        }

        public ActionRenderer clothesRenderer
        {
            get { return _clothesRenderer; }
        }

        public ActionRenderer weaponRenderer
        {
            get { return _weaponRenderer; }
        }

        public ActionRenderer wingRenderer
        {
            get { return _wingRenderer; }
        }

        public ActionRenderer hatRenderer
        {
            get { return _hatRenderer; }
        }

        public ActionRenderer hairRenderer
        {
            get { return _hairRenderer; }
        }

        protected override void InitRenderers()
        {
            base.InitRenderers();

            // Clothes are the only part created up front; the other parts and the shadow are added
            // on demand.
            _clothesRenderer = AddActionRenderer(BaseRenderer.CLOTHES); ;
        }

        protected override void OnRealDirectionChanged(ActionDirection oldDirection, ActionDirection newDirection)
        {
            if (_roleData.shadowVisible && _shadowRenderer != null)
            {
                // Directions past LEFT get SetDirection(false) and all others get true;
                // ClothesLoadCallback applies the same rule when it creates the shadow.
                if (newDirection > ActionDirection.LEFT)
                {
                    _shadowRenderer.SetDirection(false);
                }
                else
                {
                    _shadowRenderer.SetDirection(true);
                }
            }
        }

        public override void SetAction(int action, ActionDirection direction, Action callback = null)
        {
            // Part resource IDs for the new action are recorded before the base class takes the
            // action.
            SetViewSortingOrders(action);

            base.SetAction(action, direction, callback);
        }

        public override void ClearActionAssets()
        {
            if (_clothesRenderer != null)
            {
                _clothesRenderer.SetActionAsset(null);
            }
            if (_weaponRenderer != null)
            {
                _weaponRenderer.SetActionAsset(null);
            }
            if (_wingRenderer != null)
            {
                _wingRenderer.SetActionAsset(null);
            }
            if (_hairRenderer != null)
            {
                _hairRenderer.SetActionAsset(null);
            }
            if (_hatRenderer != null)
            {
                _hatRenderer.SetActionAsset(null);
            }
            if (_shadowRenderer != null)
            {
                _shadowRenderer.SetActionAsset(null);
            }
        }

        protected void SetViewSortingOrders(int action)
        {
            // Skips roles without avatar data, and skips action 0.
            if (_roleData.avatar == null)
            {
                return;
            }

            if (action == 0)
            {
                return;
            }

            // Falls back to the default clothes config when no clothes config is set.
            int clothesCfgID = _roleData.avatar.clothesResCfg != null ? _roleData.avatar.clothesResCfg.ID : _roleData.avatar.defaultClothesResCfg.ID;

            RoleResCFG clothesCfg = App.tableManager.GetTxtDataTable<RoleResCFG>("RoleResCFG", clothesCfgID);

            if (clothesCfg != null)
            {
                ActionResCFG actionResCFG = clothesCfg.GetAction(action);
                if (actionResCFG != null)
                {
                    SetActionRenderResID(BaseRenderer.CLOTHES, actionResCFG.ID);
                }
                else
                {
                    // A missing clothes action is only logged, and the clothes resource ID keeps
                    // its earlier value.
                    App.logManager.Error("衣服动作资源不存在！ID:" + clothesCfg.ID + "，动作:" + action);
                }
            }

            // Each optional part present on the avatar uses its own config's resource for the same
            // action.
            if (_roleData.avatar.weaponResCfg != null)
            {
                SetActionRenderResID(BaseRenderer.WEAPON, _roleData.avatar.weaponResCfg.GetAction(action).ID);
            }

            if (_roleData.avatar.wingResCfg != null)
            {
                SetActionRenderResID(BaseRenderer.WING, _roleData.avatar.wingResCfg.GetAction(action).ID);
            }

            if (_roleData.avatar.hairResCfg != null)
            {
                SetActionRenderResID(BaseRenderer.HAIR, _roleData.avatar.hairResCfg.GetAction(action).ID);
            }

            if (_roleData.avatar.hatResCfg != null)
            {
                SetActionRenderResID(BaseRenderer.HAT, _roleData.avatar.hatResCfg.GetAction(action).ID);
            }
        }

        public override void RefreshRenderers()
        {
            // The shadow's asset is dropped here and reattached from the new clothes asset in
            // ClothesLoadCallback.
            if (_roleData.shadowVisible && _shadowRenderer != null)
            {
                _shadowRenderer.SetActionAsset(null);
            }
            RefreshClothes();
            RefreshWeapon();
            RefreshWing();
            RefreshHair();
            RefreshHat();
        }

        protected void RefreshClothes()
        {
            // 清理正在播放的动作
            if (_clothesRenderer != null)
            {
                _clothesRenderer.SetActionAsset(null);
            }
            if (_weaponRenderer != null)
            {
                _weaponRenderer.SetActionAsset(null);
            }

            // Marked unfinished so HairLoadCallback keeps the hair hidden until clothes report
            // loaded, unless all direction slots are set.
            _clothesRenderer.isLoadingEnd = false;
            // The default clothes URL is passed as a fallback only when a default clothes config
            // exists; otherwise it is null.
            string defaultClothesUrl = _roleData.avatar.defaultClothesResCfg != null ? _roleData.avatar.GetDefaultClothesUrl(_action, _direction) : null;
            _clothesRenderer.LoadAction(_roleData.avatar.GetClothesUrl(_action, _direction), defaultClothesUrl, LoadPriority.LV_2, ClothesLoadCallback);
        }

        protected void ClothesLoadCallback()
        {
            // Runs after clothes load and also from RefreshShadowVisible; the shadow takes
            // whatever asset the clothes renderer holds at that moment.
            if (_roleData != null && _roleData.shadowVisible && _clothesRenderer != null)
            {
                if (_shadowRenderer == null)
                {
                    _shadowRenderer = AddActionRenderer<ShadowActionRenderer>(BaseRenderer.SHADOW) as ShadowActionRenderer;
                    if (_realDirection > ActionDirection.LEFT)
                    {
                        _shadowRenderer.SetDirection(false);
                    }
                    else
                    {
                        _shadowRenderer.SetDirection(true);
                    }
                }
                _shadowRenderer.SetActionAsset(_clothesRenderer.actionAsset);
            }

            // Direction NONE and directions past LEFT leave the slots untouched; for example, a
            // direction whose value is 3 sets slot 2.
            if (_direction != ActionDirection.NONE && _direction <= ActionDirection.LEFT)
            {
                eightState[(int)_direction - 1] = 1;
            }

            if (_hairRenderer != null)
            {
                // Reduces to this: hair is visible when all slots are set or the hair itself has
                // finished loading.
                _hairRenderer.visible = (!IsEightAllLoad() && _hairRenderer.isLoadingEnd) || IsEightAllLoad();
            }
        }

        protected void RefreshWeapon()
        {
            if (_roleData.avatar.weaponResCfg != null)
            {
                if (_weaponRenderer == null)
                {
                    _weaponRenderer = AddActionRenderer(BaseRenderer.WEAPON);
                }
                else
                {
                    // Re-adding goes through BaseActionView.AddRenderer, which resets the part's
                    // action resource ID to 0.
                    AddRenderer(_weaponRenderer);
                }
                _weaponRenderer.LoadAction(_roleData.avatar.GetWeaponUrl(_action, _direction), null, LoadPriority.LV_2, null);
            }
            else if (_weaponRenderer != null)
            {
                RemoveActionRenderer(_weaponRenderer);
            }
        }

        protected void RefreshWing()
        {
            // Wings are skipped for person roles while RoleSetting.HIDE_WING is on, and an
            // existing wing renderer is removed in that case.
            if (_roleData.avatar.wingResCfg != null && (!RoleSetting.HIDE_WING || !_roleData.isPerson))
            {
                if (_wingRenderer == null)
                {
                    _wingRenderer = AddActionRenderer(BaseRenderer.WING);
                }
                else
                {
                    AddRenderer(_wingRenderer);
                }
                _wingRenderer.LoadAction(_roleData.avatar.GetWingUrl(_action, _direction), null, LoadPriority.LV_2, null);
            }
            else if (_wingRenderer != null)
            {
                RemoveActionRenderer(_wingRenderer);
            }
        }

        protected void RefreshHair()
        {
            if (_roleData.avatar.hairResCfg != null)
            {
                if (_hairRenderer == null)
                {
                    _hairRenderer = AddActionRenderer(BaseRenderer.HAIR);
                }
                else
                {
                    AddRenderer(_hairRenderer);
                }
                // Apart from clothes, only the hair load passes a callback, and that callback
                // drives the hair visibility check.
                _hairRenderer.LoadAction(_roleData.avatar.GetHairUrl(_action, _direction), null, LoadPriority.LV_2, HairLoadCallback);
            }
            else if (_hairRenderer != null)
            {
                RemoveActionRenderer(_hairRenderer);
            }
        }

        protected void HairLoadCallback()
        {
            _hairRenderer.isLoadingEnd = true;

            if (_hairRenderer != null)
            {
                // Shows the hair once the clothes have finished loading or every direction slot is
                // set.
                _hairRenderer.visible = (!IsEightAllLoad() && _clothesRenderer.isLoadingEnd) || IsEightAllLoad();
            }
        }

        protected void RefreshHat()
        {
            if (_roleData.avatar.hatResCfg != null)
            {
                if (_hatRenderer == null)
                {
                    _hatRenderer = AddActionRenderer(BaseRenderer.HAT);
                }
                else
                {
                    AddRenderer(_hatRenderer);
                }
                _hatRenderer.LoadAction(_roleData.avatar.GetHatUrl(_action, _direction), null, LoadPriority.LV_2, null);
            }
            else if (_hatRenderer != null)
            {
                RemoveActionRenderer(_hatRenderer);
            }
        }

        public void RefreshColorFilter(ColorFilter crFilter = null)
        {
            // With no argument, the filter is rebuilt from buffs plus brightness. With an
            // argument, that filter is copied and turned gray, and buffs and brightness are
            // ignored.
            if (crFilter == null)
            {
                _colorFilter.SetValues(_buffColorFilter);
                if (_brightness != 0)
                {
                    if (_brightness < 0)
                    {
                        _colorFilter.AdjustKuangbao();
                    }
                    else
                    {
                        _colorFilter.AdjustBrightness(_brightness);
                    }
                }
            }
            else
            {
                _colorFilter.SetValues(crFilter);
                _colorFilter.AdjustGray();
            }

            // Every registered renderer is handed _colorFilter.
            foreach (KeyValuePair<int, IActionRenderer> item in _rendererDict)
            {
                if (item.Value != null && item.Value != null)
                {
                    item.Value.colorFilter = _colorFilter;
                }
            }
        }

        public void RefreshBuff()
        {
            bool isPoison = false;
            bool isPetrifaction = false;
            bool isInvisible = false;
            bool isJinu = false;
            foreach (KeyValuePair<int, BuffVo> buff in _roleData.buffDict)
            {
                switch (buff.Value.buffCfg.EffectType)
                {
                    case (int)RoleBuffEffectType.POISONING:
                        //中毒
                        isPoison = true;
                        break;
                    case (int)RoleBuffEffectType.HOLDING:
                        //石化
                        isPetrifaction = true;
                        break;
                    case (int)RoleBuffEffectType.INVISIBLE:
                        //隐身
                        isInvisible = true;
                        break;
                    case (int)RoleBuffEffectType.JINU:
                        //禁怒
                        isJinu = true;
                        break;
                }
            }

            // The poison tint is dropped while the negative-brightness effect runs.
            if (_brightness < 0)
            {
                isPoison = false;
            }

            // Only one base tint applies, checked in the order petrifaction, poison, JINU;
            // invisibility is concatenated on top of whichever tint was chosen.
            if (isPetrifaction)
            {
                _buffColorFilter.SetValues(RoleSetting.ROLE_PETRIFACTION_FILTER);
            }
            else if (isPoison)
            {
                _buffColorFilter.SetValues(RoleSetting.ROLE_POISONING_FILTER);
            }
            else if (isJinu)
            {
                _buffColorFilter.SetValues(RoleSetting.ROLE_JINU_FILTER);
            }
            else
            {
                _buffColorFilter.Reset();
            }

            if (isInvisible)
            {
                _buffColorFilter.ConcatValues(RoleSetting.ROLE_INVISIBLE_FILTER);
            }

            RefreshColorFilter();
        }

        public void RefreshShadowVisible()
        {
            if (_roleData.shadowVisible)
            {
                // Reuses the clothes load callback to create or reattach the shadow from the
                // current clothes asset; this also marks the current direction slot and updates
                // hair visibility.
                ClothesLoadCallback();
            }
            else
            {
                if (_shadowRenderer != null)
                {
                    _shadowRenderer.SetActionAsset(null);
                }
            }
        }

        public bool IsEightAllLoad()
        {
            // True only when all five slots are 1; for example, after clothes have loaded in four
            // directions it is still false.
            for (int i = 0; i < eightState.Length; i++)
            {
                if (eightState[i] != 1)
                {
                    return false;
                }
            }
            return true;
        }

        public void PlayBrightnessEffect(float brightness = 0.5f, float time = 0.1f)
        {
            // Flashes are dropped while lightState is 1, but a call with -1 always restarts the
            // effect.
            if (brightness != -1 && lightState == 1)
            {
                return;
            }

            if (_brightnessTween != null)
            {
                _brightnessTween.Kill();
            }

            // In a flash, brightness rises from 0 by the given amount over time/2 and yoyos back,
            // refreshing the filter on each tween update. With the defaults it reaches 0.5 after
            // 0.05s and returns to 0 after 0.1s.
            if (brightness != -1)
            {
                lightState = 0;
                _brightness = 0;
                _brightnessTween = DOTween.To(() => _brightness, x => _brightness = x, brightness, time / 2).SetRelative().SetLoops(2, LoopType.Yoyo);
                _brightnessTween.onUpdate = () =>
                {
                    RefreshColorFilter();
                };
            }
            else
            {
                // In negative mode, RefreshBuff runs with brightness -1, so poison is dropped and
                // AdjustKuangbao applies. The value stays negative for the whole tween, so any
                // refresh meanwhile keeps that mode; onComplete restores zero, lightState 0 and
                // the buff filter.
                lightState = 1;
                _brightness = -1;
                RefreshBuff();
                _brightnessTween = DOTween.To(() => _brightness, x => _brightness = x, brightness, time).SetRelative().SetLoops(1, LoopType.Yoyo);
                _brightnessTween.onComplete = () =>
                {
                    _brightness = 0;
                    lightState = 0;
                    RefreshBuff();
                };
            }
        }

        public override void Reset()
        {
            base.Reset();

            // Clears the buff tint and brightness and stops any running tween, so a reused view
            // starts without effects.
            _buffColorFilter.Reset();
            _brightness = 0;
            lightState = 0;
            if (_brightnessTween != null)
            {
                _brightnessTween.Kill();
            }
            // Each renderer's filter reference is set to null.
            foreach (KeyValuePair<int, IActionRenderer> item in _rendererDict)
            {
                item.Value.colorFilter = null;
            }
        }
    }
}
