/*
 * Decodes downloaded image bytes into a new Texture2D, completes with it and the raw bytes, and
 * drops the reference on pool reset.
 */
using UnityEngine;

namespace Framework
{
    public class TextureLoader : WWWLoader
    {
        public Texture2D texture { get; set; }

        protected override void OnLoaded(WWW www)
        {
            // The 2x2 size is only a starting size. LoadImage replaces both the size and the
            // pixels with those of the decoded image.
            texture = new Texture2D(2, 2);
            texture.LoadImage(www.bytes);
            Complete(texture, www.bytes);
        }

        public override void OnPoolReset()
        {
            base.OnPoolReset();
            texture = null;
        }
    }
}
