using UnityEngine;

namespace Framework
{
    public class TextureExtSpriteAsset : AbstractAsset
    {
        private TextureExtSprite _textureExtSprite;

        /// <summary>
        /// Read from the package bundle's "atlas" entry on first use.
        /// </summary>
        public TextureExtSprite textureExtSprite
        {
            get
            {
                if (_textureExtSprite == null)
                {
                    _textureExtSprite = new TextureExtSprite(new TextureExt(assetBundle.LoadAsset<TextAsset>("atlas").text));
                }
                return _textureExtSprite;
            }
        }
    }
}
