// Stand-in for UnityEngine.Networking.UnityWebRequest: a GET download (see WebFetch); HTTP error codes show in responseCode, not error.
using System;

namespace UnityEngine.Networking
{
    /// <summary>
    /// Dispose does nothing here, whereas Unity's releases the request's native resources; each
    /// downloadHandler read also builds a new object.
    /// </summary>
    public class UnityWebRequest : IDisposable
    {
        private readonly string _url;
        private WebFetch _fetch;

        private UnityWebRequest(string url)
        {
            _url = url;
        }

        public static UnityWebRequest Get(string url)
        {
            return new UnityWebRequest(url);
        }

        public AsyncOperation Send()
        {
            _fetch = new WebFetch(_url, null);
            return new AsyncOperation(() => isDone);
        }

        public bool isDone
        {
            get { return _fetch != null && _fetch.done; }
        }

        public float downloadProgress
        {
            get { return _fetch == null ? 0f : _fetch.progress; }
        }

        public ulong downloadedBytes
        {
            get { return _fetch == null ? 0 : (ulong)_fetch.received; }
        }

        public string error
        {
            get { return isDone ? _fetch.error : null; }
        }

        public long responseCode
        {
            get { return isDone ? _fetch.responseCode : 0; }
        }

        public DownloadHandler downloadHandler
        {
            get { return new DownloadHandler(isDone ? _fetch.data : null); }
        }

        public void Dispose()
        {
        }
    }
}
