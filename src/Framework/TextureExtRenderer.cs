/*
 * Shows one named frame of an atlas package on a SpriteRenderer, with an alpha value set through
 * its own material. LoadTexture requests the package and remembers the URL and name. The load
 * callback then installs the asset, which is use-counted while held. Pool reset drops any pending
 * callback, releases the asset and detaches the object, and disposal also destroys it.
 */
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Shows one named frame of a texture atlas package on its own GameObject.
    /// </summary>
    public class TextureExtRenderer : IPooledObject
    {
        protected GameObject _gameObject;
        protected Transform _transform;
        protected SpriteRenderer _renderer;
        protected Material _material;
        protected float _alpha = 1;
        protected TextureExtSpriteAsset _textureExtSpriteAsset;
        /// <summary>
        /// The package last requested. Load callbacks for any other URL are ignored, and the same
        /// URL is used to cancel the callback on reset.
        /// </summary>
        protected string _url;
        protected string _name;

        public TextureExtRenderer()
        {
            _gameObject = new GameObject("textureExtRenderer");
            _transform = _gameObject.transform;
            _renderer = _gameObject.AddComponent<SpriteRenderer>();
            GetMaterial();
        }

        protected virtual void GetMaterial()
        {
            // Each renderer gets its own material, so setting alpha changes only this renderer.
            _material = new Material(ShaderHelper.GetShader(ShaderHelper.textureExtShader));
            _renderer.sharedMaterial = _material;
        }

        public Transform transform
        {
            get { return _transform; }
        }

        public string sortingLayer
        {
            set { _renderer.sortingLayerName = value; }
        }

        public virtual float alpha
        {
            get { return _alpha; }
            set
            {
                _alpha = value;
                // Passed to the shader as "_Alpha".
                _material.SetFloat("_Alpha", value);
            }
        }

        /// <summary>
        /// Loads the atlas package and then shows the frame called name.
        /// </summary>
        public void LoadTexture(string packageUrl, string name)
        {
            if (_url != null)
            {
                // Cancels the callback for the earlier package so only the newest request installs
                // an asset.
                App.resourceManager.RemoveLoadCallback(_url, OnTextureLoaded, null, null);
            }
            _url = packageUrl;
            _name = name;
            App.resourceManager.Load(packageUrl, LoadType.TEXTURE_EXT_SPRITE, LoadPriority.LV_2, OnTextureLoaded, true, true, false);
        }

        private void OnTextureLoaded(LoadItem item)
        {
            // Ignores a load result for a URL that is no longer wanted.
            if (item.url == _url)
            {
                SetTextureExtAsset(item.asset as TextureExtSpriteAsset, _name);
            }
        }

        public virtual void SetTextureExtAsset(TextureExtSpriteAsset textureExtSpriteAsset, string name = null)
        {
            if (_textureExtSpriteAsset != null)
            {
                // Releases the use held on the previous asset before switching. The sprite is
                // cleared so no frame from the old atlas stays visible.
                _textureExtSpriteAsset.Unuse(1);
            }
            _textureExtSpriteAsset = textureExtSpriteAsset;
            _renderer.sprite = null;
            if (_textureExtSpriteAsset != null)
            {
                _textureExtSpriteAsset.Use(1);
                // With no name, the renderer stays blank until SetTextureName is called.
                if (name != null)
                {
                    SetTextureName(name);
                }
            }
        }

        public void SetTextureName(string name)
        {
            // Needs an asset to be set first. A name that is not in the atlas gives a null sprite,
            // so nothing is drawn.
            _renderer.sprite = _textureExtSpriteAsset.textureExtSprite.GetSprite(name);
        }

        public virtual void OnPoolGet()
        {
            _gameObject.SetActive(true);
        }

        public virtual void OnPoolReset()
        {
            if (_url != null)
            {
                App.resourceManager.RemoveLoadCallback(_url, OnTextureLoaded, null, null);
            }
            _url = null;
            _name = null;
            // Releases the held asset's use count and clears the sprite.
            SetTextureExtAsset(null);
            alpha = 1;
            // Detaches from any parent, so a pooled renderer is not carried along with a destroyed
            // parent.
            _transform.SetParent(null, false);
            _gameObject.SetActive(false);
        }

        public virtual void OnPoolDispose()
        {
            OnPoolReset();
            GameObject.Destroy(_gameObject);
        }
    }
}
