/*
 * Completes a download with its raw bytes, passed both as the loaded object and as the stored
 * bytes.
 */
using UnityEngine;

namespace Framework
{
    public class BinaryLoader : WWWLoader
    {
        protected override void OnLoaded(WWW www)
        {
            Complete(www.bytes, www.bytes);
        }
    }
}
