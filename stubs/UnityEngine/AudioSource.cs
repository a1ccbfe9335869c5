// Stand-in for UnityEngine.AudioSource: play state of a clip (no sound device here); playback time advances with the frames.
namespace UnityEngine
{
    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }

        public float volume { get; set; } = 1f;

        public bool loop { get; set; }

        public float spatialBlend { get; set; }

        public float time { get; set; }

        public bool isPlaying { get; private set; }

        public void Play()
        {
            time = 0f;
            isPlaying = clip != null;
        }

        public void Stop()
        {
            time = 0f;
            isPlaying = false;
        }

        public void Pause()
        {
            isPlaying = false;
        }

        public void UnPause()
        {
            isPlaying = clip != null;
        }

        /// <summary>
        /// No sound plays here, unlike Unity: time only grows by Time.deltaTime on each call. On a
        /// 2 s looping clip, 2.1 s wraps to 0.1 s.
        /// </summary>
        internal void Update()
        {
            if (!isPlaying)
            {
                return;
            }
            time += Time.deltaTime;
            if (time >= clip.length)
            {
                if (loop && clip.length > 0f)
                {
                    time %= clip.length;
                }
                else
                {
                    Stop();
                }
            }
        }
    }
}
