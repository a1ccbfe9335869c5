/*
 * Wraps downloaded bytes in a ByteArray and completes with it and the raw bytes; a pool reset
 * drops the reference so the pooled loader holds no data.
 */
using UnityEngine;

namespace Framework
{
    public class ByteArrayLoader : WWWLoader
    {
        public ByteArray byteArray { get; set; }

        protected override void OnLoaded(WWW www)
        {
            byteArray = new ByteArray(www.bytes);
            Complete(byteArray, www.bytes);
        }

        public override void OnPoolReset()
        {
            base.OnPoolReset();
            byteArray = null;
        }
    }
}
