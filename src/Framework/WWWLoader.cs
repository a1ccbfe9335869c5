/*
 * Fetches urlAbsolute with Unity's WWW and hands the response to subclasses.
 */
using System.Collections;
using UnityEngine;

namespace Framework
{
    public abstract class WWWLoader : AbstractLoader
    {
        protected override IEnumerator Load()
        {
            using (WWW www = new WWW(urlAbsolute))
            {
                yield return Fetch(www);
                // OnLoaded must finish with the WWW here; the using block disposes it afterwards.
                if (state == LoadState.STARTED)
                {
                    OnLoaded(www);
                }
            }
        }

        protected abstract void OnLoaded(WWW www);
    }
}
