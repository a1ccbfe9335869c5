/*
 * Wraps a loaded AudioClip and destroys the clip on Dispose only when it did not come from an
 * AssetBundle, leaving bundle clips to their bundle.
 */
using UnityEngine;

namespace Framework
{
    public class AudioAsset : AbstractAsset
    {
        public AudioClip audioClip
        {
            get { return asset as AudioClip; }
        }

        public override void Dispose()
        {
            if (assetBundle == null && audioClip != null)
            {
                Object.Destroy(audioClip);
            }
            base.Dispose();
        }
    }
}
