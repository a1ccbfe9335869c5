using UnityEngine;

namespace Framework
{
    public class TextureAsset : AbstractAsset
    {
        public Texture2D texture
        {
            get { return asset as Texture2D; }
        }

        /// <summary>
        /// A texture out of a bundle goes with the bundle; a downloaded one is destroyed here.
        /// </summary>
        public override void Dispose()
        {
            if (assetBundle == null && texture != null)
            {
                Object.Destroy(texture);
            }
            base.Dispose();
        }
    }
}
