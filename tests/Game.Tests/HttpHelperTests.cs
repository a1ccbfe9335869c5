/*
 * Tests HttpHelper.SendRequest1 against an HttpListener that answers once on a free local url.
 * ServeOnce answers one request on a background task with a given status and body, and stores the
 * method and body it received in _request. Send starts the app, sends the request and runs frames
 * until the callback fires. The tests check that the data goes out as a POST body and that an
 * error status gives a null response.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class HttpHelperTests
    {
        /// <summary>
        /// This is set on the listener task before the response is written, so it holds the request
        /// by the time the callback has run.
        /// </summary>
        private string _request;

        // Answers one request on 127.0.0.1 with the status and body, keeping "METHOD body" of it; gives the url.
        private string ServeOnce(int status, string answer)
        {
            string url = AppRunner.FreeUrl();
            HttpListener server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            Task.Run(() =>
            {
                // GetContext blocks this task until the single request arrives.
                HttpListenerContext context = server.GetContext();
                _request = context.Request.HttpMethod + " " + new StreamReader(context.Request.InputStream).ReadToEnd();
                byte[] body = Encoding.UTF8.GetBytes(answer);
                context.Response.StatusCode = status;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
                server.Stop();
            });
            return url;
        }

        // Sends through SendRequest1 and runs frames until the callback; gives whether it came and what it got.
        private static (bool, string) Send(string data, string url)
        {
            AppRunner.Start();
            bool called = false;
            string response = null;
            HttpHelper.SendRequest1(data, url, (string str) =>
            {
                called = true;
                response = str;
            });
            AppRunner.RunUntil(() => called);
            // Returning called as well lets the asserts tell a missing callback apart from a null
            // response.
            return (called, response);
        }

        [Fact]
        public void SendRequest1PostsTheDataAndCallsBackWithTheAnswer()
        {
            string url = ServeOnce(200, "{\"code\":0}");

            Assert.Equal((true, "{\"code\":0}"), Send("plat=2&user=u1", url + "login"));
            Assert.Equal("POST plat=2&user=u1", _request);
        }

        [Fact]
        public void AFailedRequestCallsBackWithNull()
        {
            string url = ServeOnce(404, "<html>Not Found</html>");

            // The 404 body is not passed on: the callback still runs, with null.
            Assert.Equal((true, (string)null), Send("plat=2&user=u1", url + "login"));
        }
    }
}
