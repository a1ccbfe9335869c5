/*
 * Runs the same framing as its base over a WebSocket. Connect builds or takes a URL, the
 * background task connects a ClientWebSocket and feeds its received bytes to the base Receive, and
 * SendData sends each frame as one binary message. Close extends the base close by aborting the
 * WebSocket.
 */
using System;
using System.Net.WebSockets;
using System.Threading;
using System.Threading.Tasks;
using Scripts.Network;

namespace Framework
{
    public class LuaWebSocketClient : LuaSocketClient
    {
        private ClientWebSocket _webSocket;
        private string _url;

        public LuaWebSocketClient(string id) : base(id)
        {
        }

        public string url
        {
            get
            {
                return _url;
            }
        }

        protected override ISocketHandler CreateHandler()
        {
            // The handler type the base constructor registers for this client.
            return new WebSocketHandler(id);
        }

        public override void Connect(string host, int port)
        {
            this.host = host;
            this.port = port;
            Connect("ws://" + host + ":" + port + "/");
        }

        public void Connect(string url)
        {
            _url = url;
            Connect();
        }

        public override void Connect()
        {
            Close();
            ClientWebSocket webSocket = new ClientWebSocket();
            _webSocket = webSocket;
            int session = _session;
            Task.Run(async () =>
            {
                try
                {
                    // A malformed _url throws inside the try, so it is reported through
                    // OnConnectError like a failed connect.
                    await webSocket.ConnectAsync(new Uri(_url), CancellationToken.None);
                }
                catch (Exception e)
                {
                    Post(session, () => OnConnectError(e));
                    return;
                }
                Post(session, OnConnected);
                await Receive(session, async (segment) =>
                {
                    WebSocketReceiveResult result = await webSocket.ReceiveAsync(segment, CancellationToken.None);
                    // A Close message maps to 0 so the base loop ends; message boundaries are
                    // ignored, and the bytes join the stream the base cuts into frames.
                    return result.MessageType == WebSocketMessageType.Close ? 0 : result.Count;
                });
            });
        }

        public override void Close()
        {
            base.Close();
            if (_webSocket != null)
            {
                // Abort drops the connection without a closing handshake.
                _webSocket.Abort();
                _webSocket = null;
            }
        }

        protected override void SendData(byte[] data)
        {
            // Wait blocks the calling thread until the send completes; true marks the frame as a
            // complete message.
            _webSocket.SendAsync(new ArraySegment<byte>(data), WebSocketMessageType.Binary, true, CancellationToken.None).Wait();
        }
    }
}
