using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Framework;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class HttpHelperTests
    {
        [Fact]
        public void SendRequest1PostsTheDataAndCallsBackWithTheAnswer()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            HttpListener server = new HttpListener();
            server.Prefixes.Add(url);
            server.Start();
            string request = null;
            Task serve = Task.Run(() =>
            {
                HttpListenerContext context = server.GetContext();
                request = context.Request.HttpMethod + " " + new StreamReader(context.Request.InputStream).ReadToEnd();
                byte[] answer = Encoding.UTF8.GetBytes("{\"code\":0}");
                context.Response.OutputStream.Write(answer, 0, answer.Length);
                context.Response.Close();
            });

            AppRunner.Start();
            string response = null;
            HttpHelper.SendRequest1("plat=2&user=u1", url + "login", (string str) => response = str);
            for (int i = 0; i < 300 && response == null; i++)
            {
                FrameLoop.RunFrame(0.02f);
                Thread.Sleep(10);
            }
            server.Stop();

            Assert.Equal("POST plat=2&user=u1", request);
            Assert.Equal("{\"code\":0}", response);
        }
    }
}
