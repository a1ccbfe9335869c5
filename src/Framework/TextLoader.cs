/*
 * Keeps the downloaded text, completes with both the text and the raw bytes, and clears the text
 * on pool reset.
 */
using UnityEngine;

namespace Framework
{
    public class TextLoader : WWWLoader
    {
        public string text { get; set; }

        protected override void OnLoaded(WWW www)
        {
            text = www.text;
            Complete(text, www.bytes);
        }

        public override void OnPoolReset()
        {
            base.OnPoolReset();
            text = null;
        }
    }
}
