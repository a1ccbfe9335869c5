using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using UnityEngine;

namespace Game.Tests
{
    // An HTTP server on 127.0.0.1 for one test, sent the given hosts by UNITY_HOST_MAP: it keeps each POST body
    // under its path, serves it back on GET and answers "ok" to every POST.
    internal sealed class TestServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<string, byte[]> _posts = new ConcurrentDictionary<string, byte[]>();
        private readonly int _port;

        public TestServer(params string[] hosts)
        {
            string url = AppRunner.FreeUrl();
            _port = new Uri(url).Port;
            _listener.Prefixes.Add(url);
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
            // The first entry for a host wins, so this server takes its hosts over from any earlier one.
            string map = Environment.GetEnvironmentVariable("UNITY_HOST_MAP");
            Environment.SetEnvironmentVariable("UNITY_HOST_MAP", string.Join(",", hosts.Select(h => h + "=127.0.0.1:" + _port).Append(map)));
        }

        // The body posted to path, once it has arrived; frames run while waiting (10 s at most).
        public string Posted(string path)
        {
            AppRunner.RunUntil(() => _posts.ContainsKey(path));
            return System.Text.Encoding.UTF8.GetString(_posts[path]);
        }

        public byte[] PostedBytes(string path)
        {
            AppRunner.RunUntil(() => _posts.ContainsKey(path));
            return _posts[path];
        }

        private void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                string path = context.Request.Url.AbsolutePath;
                byte[] body;
                if (context.Request.HttpMethod == "POST")
                {
                    MemoryStream posted = new MemoryStream();
                    context.Request.InputStream.CopyTo(posted);
                    _posts[path] = posted.ToArray();
                    body = System.Text.Encoding.UTF8.GetBytes("ok");
                }
                else if (!_posts.TryGetValue(path, out body))
                {
                    context.Response.StatusCode = 404;
                    body = new byte[0];
                }
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            _listener.Close();
        }
    }
}
