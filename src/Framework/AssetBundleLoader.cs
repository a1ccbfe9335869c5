/*
 * Downloads bytes from urlAbsolute, turns them into an AssetBundle, and then either completes with
 * the bundle and its raw bytes or fails. CreateAsset later wraps that bundle through
 * ResourceManager.
 */
using System.Collections;
using UnityEngine;

namespace Framework
{
    public class AssetBundleLoader : AbstractLoader
    {
        public AssetBundle assetBundle { get; private set; }

        protected override IEnumerator Load()
        {
            using (WWW www = new WWW(urlAbsolute))
            {
                yield return Fetch(www);
                // Any state other than STARTED after Fetch ends the load here, without a Fail or
                // Complete of its own.
                if (state != LoadState.STARTED)
                {
                    yield break;
                }
                // LoadFromMemory gives null when the bytes are not a bundle, and the next branch
                // reports that case.
                assetBundle = AssetBundle.LoadFromMemory(www.bytes);
                if (assetBundle == null)
                {
                    Fail("not an asset bundle: " + urlRelative);
                }
                else
                {
                    Complete(assetBundle, www.bytes);
                }
            }
        }

        protected override IAsset CreateAsset()
        {
            return ResourceManager.CreateAssetFromAssetBundle(type, urlRelative, assetBundle, _bytes);
        }

        public override void OnPoolReset()
        {
            base.OnPoolReset();
            // Clears the bundle reference so a reused loader does not hand back an earlier bundle.
            assetBundle = null;
        }
    }
}
