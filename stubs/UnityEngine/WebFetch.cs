// Download behind the WWW and UnityWebRequest stand-ins: files from disk, http(s) through HttpClient, hosts redirected by UNITY_HOST_MAP.
using System;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;

namespace UnityEngine
{
    internal class WebFetch
    {
        private static readonly HttpClient _client = new HttpClient();

        public byte[] data;
        public string error;
        public string httpError;
        public long responseCode;
        public long received;
        public long total = -1;
        private volatile bool _done;

        public WebFetch(string url, byte[] postData)
        {
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
            {
                Task.Run(() => Http(url, postData));
                return;
            }
            string path = url.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? url.Substring(7) : url;
            try
            {
                data = File.ReadAllBytes(path);
                received = total = data.Length;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException)
            {
                error = "Couldn't open file " + path;
            }
            _done = true;
        }

        public bool done
        {
            get { return _done; }
        }

        public float progress
        {
            get { return _done ? 1f : total > 0 ? (float)received / total : 0f; }
        }

        private static Uri MapHost(string url)
        {
            UriBuilder uri = new UriBuilder(url);
            // Unity has no such setting. UNITY_HOST_MAP holds comma-separated HOST=NEWHOST or
            // HOST=NEWHOST:PORT pairs, with the host matched ignoring case. Each pair is checked
            // against the host as the pairs before it left it. A port that is not a number throws,
            // and Http turns that into error.
            string map = Environment.GetEnvironmentVariable("UNITY_HOST_MAP") ?? string.Empty;
            foreach (string pair in map.Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split('=');
                if (kv.Length == 2 && string.Equals(kv[0].Trim(), uri.Host, StringComparison.OrdinalIgnoreCase))
                {
                    string[] address = kv[1].Trim().Split(':');
                    uri.Host = address[0];
                    if (address.Length > 1)
                    {
                        uri.Port = int.Parse(address[1]);
                    }
                }
            }
            return uri.Uri;
        }

        private async Task Http(string url, byte[] postData)
        {
            try
            {
                HttpRequestMessage request = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, MapHost(url));
                if (postData != null)
                {
                    request.Content = new ByteArrayContent(postData);
                    request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/x-www-form-urlencoded");
                }
                using (HttpResponseMessage response = await _client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead))
                {
                    responseCode = (long)response.StatusCode;
                    total = response.Content.Headers.ContentLength ?? -1;
                    MemoryStream body = new MemoryStream();
                    using (Stream s = await response.Content.ReadAsStreamAsync())
                    {
                        byte[] buffer = new byte[81920];
                        int n;
                        while ((n = await s.ReadAsync(buffer, 0, buffer.Length)) > 0)
                        {
                            body.Write(buffer, 0, n);
                            received += n;
                        }
                    }
                    data = body.ToArray();
                    if (!response.IsSuccessStatusCode)
                    {
                        httpError = responseCode + " " + response.ReasonPhrase;
                    }
                }
            }
            catch (Exception e)
            {
                error = e.Message;
            }
            _done = true;
        }
    }
}
