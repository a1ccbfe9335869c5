using System.Collections.Generic;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// The sprites of an atlas by frame name, made on first use, pivot at the centre.
    /// </summary>
    public class TextureExtSprite
    {
        private Dictionary<string, Sprite> _sprites = new Dictionary<string, Sprite>();

        public TextureExtSprite(TextureExt texture)
        {
            this.texture = texture;
        }

        public TextureExt texture { get; private set; }

        public Sprite GetSprite(string name)
        {
            Sprite sprite;
            TextureExtParam param;
            if (!_sprites.TryGetValue(name, out sprite) && texture.textureExtParams.paramDict.TryGetValue(name, out param))
            {
                sprite = _sprites[name] = Sprite.Create(texture.mainTexture, param.rect, new Vector2(0.5f, 0.5f));
            }
            return sprite;
        }
    }
}
