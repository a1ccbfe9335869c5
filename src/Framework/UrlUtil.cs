/*
 * String helpers for joining URL parts, forcing a trailing slash and appending a random version
 * query.
 */
using System;

namespace Framework
{
    public static class UrlUtil
    {
        private static readonly Random _random = new Random();

        public static string MakeURLString(string url, string path)
        {
            return url.TrimEnd('/') + "/" + path.TrimStart('/');
        }

        public static string CheckURLString(string url)
        {
            return url.EndsWith("/") ? url : url + "/";
        }

        /// <summary>
        /// Adds a random version query so no cache answers the request.
        /// </summary>
        public static string GetRandomVersion(string url)
        {
            return string.Format("{0}{1}version={2}", url, url.Contains("?") ? "&" : "?", _random.Next(100000, 1000000));
        }
    }
}
