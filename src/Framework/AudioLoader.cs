/*
 * Turns a finished WWW download into an AudioClip and completes with the clip and the raw bytes; a
 * pool reset drops the clip reference.
 */
using UnityEngine;

namespace Framework
{
    public class AudioLoader : WWWLoader
    {
        public AudioClip audioClip { get; set; }

        protected override void OnLoaded(WWW www)
        {
            audioClip = www.GetAudioClip();
            Complete(audioClip, www.bytes);
        }

        public override void OnPoolReset()
        {
            base.OnPoolReset();
            audioClip = null;
        }
    }
}
