/*
 * Base for loaded assets: it holds the loaded object, its AssetBundle and raw bytes, together with
 * a use count and the Time.time of the last use.
 */
using UnityEngine;

namespace Framework
{
    public abstract class AbstractAsset : IAsset
    {
        internal byte[] _bytes;

        public string id { get; set; }
        public string url { get; set; }
        public object asset { get; set; }
        public AssetBundle assetBundle { get; set; }
        public int useCount { get; set; }
        public double lastUseTime { get; set; }
        public bool autoClear { get; set; } = true;

        public byte[] GetBytes()
        {
            return _bytes;
        }

        /// <summary>
        /// Use and Unuse both refresh lastUseTime, so releasing an asset also restarts its idle
        /// time.
        /// </summary>
        public void Use(int count = 1)
        {
            useCount += count;
            lastUseTime = Time.time;
        }

        public void Unuse(int count = 1)
        {
            useCount -= count;
            lastUseTime = Time.time;
        }

        /// <summary>
        /// Stamped on adding, so a fresh unused asset lives autoClearTime before it is cleared.
        /// </summary>
        public virtual void OnAdd()
        {
            lastUseTime = Time.time;
        }

        public virtual void Dispose()
        {
            if (assetBundle != null)
            {
                // Unload(true) also destroys the objects loaded from the bundle, so asset must not
                // be used after Dispose.
                assetBundle.Unload(true);
            }
            asset = null;
            assetBundle = null;
            _bytes = null;
        }
    }
}
