// Stand-in for UnityEngine.WWW: a download (see WebFetch) that a coroutine can wait on.
using System;
using System.Text;

namespace UnityEngine
{
    public class WWW : IDisposable
    {
        private readonly WebFetch _fetch;

        public WWW(string url) : this(url, null)
        {
        }

        public WWW(string url, byte[] postData)
        {
            this.url = url;
            _fetch = new WebFetch(url, postData);
        }

        public string url { get; }

        public bool isDone
        {
            get { return _fetch.done; }
        }

        public string error
        {
            get { return isDone ? _fetch.error ?? _fetch.httpError : null; }
        }

        public byte[] bytes
        {
            get { return isDone && _fetch.data != null ? _fetch.data : new byte[0]; }
        }

        public string text
        {
            get { return Encoding.UTF8.GetString(bytes); }
        }

        public float progress
        {
            get { return _fetch.progress; }
        }

        public AudioClip GetAudioClip()
        {
            return new AudioClip(bytes);
        }

        /// <summary>
        /// Does nothing here, unlike Unity, where disposing a WWW aborts its download.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
