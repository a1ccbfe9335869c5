/*
 * Layered avatar view drawn in the Default sorting layer, whose clothes, weapon, wing, hat and
 * hair renderers use the UI variant of the texture shader. Part renderers are created on first
 * need, switched back to the UI shader when re-added, and given the non-UI shader when removed.
 * The optional load callback is handed to the clothes, weapon, wing and hat loads but not to hair.
 * RefreshSortingOrder stacks the parts with fixed orders.
 */
using Framework;
using System;
using UnityEngine;

namespace Game
{
    public class SimpleAvatarActionView : BaseActionView
    {
        /// <summary>
        /// These serve both as renderer type codes and as the fixed sorting orders set in
        /// RefreshSortingOrder: wing at 2 sits under clothes at 3, and weapon at 6 is highest.
        /// SHADOW has no renderer in this class.
        /// </summary>
        private const int SHADOW = 1;
        private const int WING = 2;
        private const int CLOTHES = 3;
        private const int HAT = 4;
        private const int HAIR = 5;
        private const int WEAPON = 6;

        protected ActionRenderer _clothesRenderer;
        protected ActionRenderer _weaponRenderer;
        protected ActionRenderer _wingRenderer;
        protected ActionRenderer _hatRenderer;
        protected ActionRenderer _hairRenderer;

        /// <summary>
        /// Passed to several part loads in one refresh, and cleared on Reset.
        /// </summary>
        protected Action _loadCallback;

        public SimpleAvatarActionView()
        {
            _type = RoleActionView.AVATAR;
            this.sortingLayer = "Default";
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

        public Action loadCallback
        {
            get { return _loadCallback; }
            set { _loadCallback = value; }
        }

        protected override void InitRenderers()
        {
            base.InitRenderers();

            _clothesRenderer = AddActionRenderer(CLOTHES); ;
        }

        /// <summary>
        /// Ignores the sortingLayer argument and always uses Default; the renderer's material gets
        /// the UI texture shader.
        /// </summary>
        protected override ActionRenderer AddActionRenderer(int type, string sortingLayer = null)
        {
            ActionRenderer render = App.objectPoolManager.GetObject<ActionRenderer>();
            render.material.shader = ShaderHelper.GetShader(ShaderHelper.textureExtUIShader);
            render.sortingLayer = "Default";
            render.type = type;
            AddRenderer(render);
            return render;
        }

        protected override void RemoveActionRenderer(ActionRenderer render)
        {
            // Restores the non-UI texture shader before the renderer leaves this view.
            render.material.shader = ShaderHelper.GetShader(ShaderHelper.textureExtShader);
            base.RemoveRenderer(render);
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
        }

        public override void RefreshRenderers()
        {
            // Clothes fall back to the default clothes URL only when a default config exists.
            string defaultClothesUrl = _roleData.avatar.defaultClothesResCfg != null ? _roleData.avatar.GetDefaultClothesUrl(_action, _direction) : null;
            _clothesRenderer.LoadAction(_roleData.avatar.GetClothesUrl(_action, _direction), defaultClothesUrl, LoadPriority.LV_2, _loadCallback);
            RefreshWeapon();
            RefreshWing();
            RefreshHat();
            RefreshHair();
        }

        protected void RefreshWeapon()
        {
            if (_roleData.avatar.weaponResCfg != null)
            {
                if (_weaponRenderer == null)
                {
                    _weaponRenderer = AddActionRenderer(WEAPON);
                }
                else
                {
                    // A renderer removed earlier had its shader switched by RemoveActionRenderer,
                    // so the UI shader is set again before re-adding.
                    _weaponRenderer.material.shader = ShaderHelper.GetShader(ShaderHelper.textureExtUIShader);
                    AddRenderer(_weaponRenderer);
                }
                _weaponRenderer.LoadAction(_roleData.avatar.GetWeaponUrl(_action, _direction), null, LoadPriority.LV_2, _loadCallback);
            }
            else if (_weaponRenderer != null)
            {
                RemoveActionRenderer(_weaponRenderer);
            }
        }

        protected void RefreshWing()
        {
            if (_roleData.avatar.wingResCfg != null)
            {
                if (_wingRenderer == null)
                {
                    _wingRenderer = AddActionRenderer(WING);
                }
                else
                {
                    _wingRenderer.material.shader = ShaderHelper.GetShader(ShaderHelper.textureExtUIShader);
                    AddRenderer(_wingRenderer);
                }
                _wingRenderer.LoadAction(_roleData.avatar.GetWingUrl(_action, _direction), null, LoadPriority.LV_2, _loadCallback);
            }
            else if (_wingRenderer != null)
            {
                RemoveActionRenderer(_wingRenderer);
            }
        }

        protected void RefreshHat()
        {
            if (_roleData.avatar.hatResCfg != null)
            {
                if (_hatRenderer == null)
                {
                    _hatRenderer = AddActionRenderer(HAT);
                }
                else
                {
                    _hatRenderer.material.shader = ShaderHelper.GetShader(ShaderHelper.textureExtUIShader);
                    AddRenderer(_hatRenderer);
                }
                _hatRenderer.LoadAction(_roleData.avatar.GetHatUrl(_action, _direction), null, LoadPriority.LV_2, _loadCallback);
            }
            else if (_hatRenderer != null)
            {
                RemoveActionRenderer(_hatRenderer);
            }
        }

        protected void RefreshHair()
        {
            if (_roleData.avatar.hairResCfg != null)
            {
                if (_hairRenderer == null)
                {
                    _hairRenderer = AddActionRenderer(HAIR);
                }
                else
                {
                    _hairRenderer.material.shader = ShaderHelper.GetShader(ShaderHelper.textureExtUIShader);
                    AddRenderer(_hairRenderer);
                }
                // Hair loads without the load callback.
                _hairRenderer.LoadAction(_roleData.avatar.GetHairUrl(_action, _direction), null, LoadPriority.LV_2, null);
            }
            else if (_hairRenderer != null)
            {
                RemoveActionRenderer(_hairRenderer);
            }
        }

        /// <summary>
        /// Skips renderers that are still null, so parts created later need another call to get
        /// their order.
        /// </summary>
        public void RefreshSortingOrder()
        {
            if (_clothesRenderer != null)
            {
                _clothesRenderer.sortingOrder = CLOTHES;
            }
            if (_weaponRenderer != null)
            {
                _weaponRenderer.sortingOrder = WEAPON;
            }
            if (_wingRenderer != null)
            {
                _wingRenderer.sortingOrder = WING;
            }
            if (_hatRenderer != null)
            {
                _hatRenderer.sortingOrder = HAT;
            }
            if (_hairRenderer != null)
            {
                _hairRenderer.sortingOrder = HAIR;
            }
        }

        public override void Reset()
        {
            // The callback is dropped before the base reset, so a reused view starts without it.
            _loadCallback = null;

            base.Reset();
        }
    }
}
