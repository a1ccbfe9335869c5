using System.Collections;
using System.Text;
using UnityEngine;

namespace Framework
{
    public class HttpHelper
    {
        /// <summary>
        /// POSTs the url-encoded data on a coroutine of the app and hands the answer to the callback,
        /// or null when the request failed.
        /// </summary>
        public static void SendRequest1(string data, string url, HttpRequestCallback callback = null)
        {
            App.inst.behaviour.StartCoroutine(Post(data, url, callback));
        }

        private static IEnumerator Post(string data, string url, HttpRequestCallback callback)
        {
            using (WWW www = new WWW(url, Encoding.UTF8.GetBytes(data)))
            {
                yield return www;
                if (callback != null)
                {
                    callback(www.error == null ? www.text : null);
                }
            }
        }
    }
}
