/*
 * Drives one AudioSource for a pooled player. Play either starts the source and a WaitEnd
 * coroutine on App.inst.behaviour or, with no asset yet, waits in LOADING until the audioAsset
 * setter plays it. WaitEnd polls every frame; when the sound ends without a call to Stop, it sets
 * STOPED and calls completeCallback. Stop cancels the coroutine, so a manual stop never fires the
 * callback. audioSource must be set before the other members are used.
 */
using System;
using System.Collections;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Plays its audioAsset on its audioSource; completeCallback fires when a play ends by itself.
    /// Played before the asset is there, it starts once the asset is set.
    /// </summary>
    public class AudioPlayer : IPooledObject
    {
        private AudioAsset _audioAsset;
        private IEnumerator _routine;

        public AudioSource audioSource { get; set; }
        public AudioState state { get; private set; }
        public string url { get; set; }
        public float volumeInit { get; set; } = 1f;
        public bool playWhenLoaded { get; set; }
        public Action<AudioPlayer> completeCallback { get; set; }

        public AudioAsset audioAsset
        {
            get { return _audioAsset; }
            set
            {
                // Unuses the old asset and Uses the new one, so each asset is counted once per
                // player holding it; the clip follows the asset or is cleared.
                if (_audioAsset != null)
                {
                    _audioAsset.Unuse(1);
                }
                _audioAsset = value;
                audioSource.clip = value != null ? value.audioClip : null;
                if (value != null)
                {
                    value.Use(1);
                    if (playWhenLoaded)
                    {
                        Play();
                    }
                }
            }
        }

        public float volume
        {
            get { return audioSource.volume; }
            set { audioSource.volume = value; }
        }

        public float spatialBlend
        {
            get { return audioSource.spatialBlend; }
            set { audioSource.spatialBlend = value; }
        }

        public float time
        {
            get { return audioSource.time; }
            set { audioSource.time = value; }
        }

        public bool loop
        {
            get { return audioSource.loop; }
            set { audioSource.loop = value; }
        }

        public void Play()
        {
            // Stop first cancels any earlier WaitEnd, so only one coroutine watches the source.
            Stop();
            if (_audioAsset == null)
            {
                playWhenLoaded = true;
                state = AudioState.LOADING;
                return;
            }
            audioSource.Play();
            state = AudioState.PLAYING;
            _routine = WaitEnd();
            App.inst.behaviour.StartCoroutine(_routine);
        }

        public void Stop()
        {
            if (_routine != null)
            {
                App.inst.behaviour.StopCoroutine(_routine);
                _routine = null;
            }
            audioSource.Stop();
            state = AudioState.STOPED;
        }

        public void Pause()
        {
            if (state == AudioState.PLAYING)
            {
                audioSource.Pause();
                state = AudioState.PAUSED;
            }
        }

        public void UnPanuse()
        {
            if (state == AudioState.PAUSED)
            {
                audioSource.UnPause();
                state = AudioState.PLAYING;
            }
        }

        private IEnumerator WaitEnd()
        {
            // A paused source is not playing, so the PAUSED check keeps the wait alive until
            // UnPanuse or Stop.
            while (state == AudioState.PAUSED || audioSource.isPlaying)
            {
                yield return null;
            }
            _routine = null;
            state = AudioState.STOPED;
            if (completeCallback != null)
            {
                completeCallback(this);
            }
        }

        public void Dispose()
        {
            OnPoolReset();
            // OnPoolReset still needs the source, so the source is destroyed only afterwards.
            UnityEngine.Object.Destroy(audioSource);
            audioSource = null;
        }

        public void OnPoolGet()
        {
        }

        public void OnPoolReset()
        {
            Stop();
            playWhenLoaded = false;
            // Clearing the asset releases its use count and the source's clip.
            audioAsset = null;
            url = null;
            volumeInit = 1f;
            volume = 1f;
            loop = false;
            time = 0f;
            completeCallback = null;
        }

        public void OnPoolDispose()
        {
            Dispose();
        }
    }
}
