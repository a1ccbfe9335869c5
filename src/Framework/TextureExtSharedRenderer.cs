/*
 * A renderer that draws with the shared material and puts per-object values, alpha and _AlphaTex,
 * into a MaterialPropertyBlock rather than into the material itself. This lets objects that share
 * one material show different alpha and alpha textures without Unity creating material copies.
 * SetTextureExtAsset calls Unuse(1) on the previous asset before it calls Use(1) on the new one.
 */
using UnityEngine;

namespace Framework
{
    // 共享材质渲染器
    public class TextureExtSharedRenderer : TextureExtRenderer
    {
        public TextureExtSharedRenderer() { }

        protected override void GetMaterial()
        {
            // Unlike renderer.material, sharedMaterial does not create a copy, so any direct
            // change to it would affect every renderer that uses it.
            _material = _renderer.sharedMaterial;
        }

        public override float alpha
        {
            get
            {
                return base.alpha;
            }
            set
            {
                _alpha = value;
                MaterialPropertyBlock mpb = new MaterialPropertyBlock();
                // Reading the existing block first keeps other values already set on this
                // renderer, such as _AlphaTex, when only _Alpha changes.
                _renderer.GetPropertyBlock(mpb);
                mpb.SetFloat("_Alpha", value);
                _renderer.SetPropertyBlock(mpb);
            }
        }

        public override void SetTextureExtAsset(TextureExtSpriteAsset textureExtSpriteAsset, string name = null)
        {
            if (_textureExtSpriteAsset != null)
            {
                _textureExtSpriteAsset.Unuse(1);
            }
            _textureExtSpriteAsset = textureExtSpriteAsset;
            if (_textureExtSpriteAsset != null)
            {
                _gameObject.SetActive(true);
                if (name != null)
                {
                    SetTextureName(name);
                    MaterialPropertyBlock mpb = new MaterialPropertyBlock();
                    _renderer.GetPropertyBlock(mpb);
                    mpb.SetTexture("_AlphaTex", _textureExtSpriteAsset.textureExtSprite.texture.alphaTexture);
                    _renderer.SetPropertyBlock(mpb);
                }
                else
                {
                    MaterialPropertyBlock mpb = new MaterialPropertyBlock();
                    _renderer.GetPropertyBlock(mpb);
                    mpb.SetTexture("_AlphaTex", null);
                    _renderer.SetPropertyBlock(mpb);
                }
                _textureExtSpriteAsset.Use(1);
            }
            else
            {
                _renderer.sprite = null;
                _gameObject.SetActive(false);
            }
        }
    }
}
