/*
 * Tests the socket layer against real local TCP and WebSocket peers and against SocketHandler fed
 * bytes directly, using TestProtocol (ID 0x0102, body one int). The static constructor starts the
 * app once, registers TestProtocol and adds a callback that collects decoded values into
 * _received, which each test instance clears. Clients are driven by pumping frames with
 * AppRunner.RunUntil while the test plays the server. It checks frame bytes, echoes frames back to
 * be decoded, and covers the encryption, compression, refusal and malformed-input paths.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Threading;
using Framework;
using Scripts.Network;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class NetworkTests
    {
        /// <summary>
        /// The ID goes on the wire as bytes 1, 2, and the int body is big-endian, as the frames
        /// below show.
        /// </summary>
        private class TestProtocol : IProtocol
        {
            public int value;

            public int protocolID
            {
                get
                {
                    return 0x0102;
                }
            }

            public void Decode(ByteArray bytes)
            {
                value = bytes.ReadInt();
            }

            public void Encode(ByteArray bytes)
            {
                bytes.WriteInt(value);
            }

            public void Reset()
            {
                value = 0;
            }
        }

        /// <summary>
        /// Static because the callback registered once in the static constructor writes here for
        /// every test.
        /// </summary>
        private static List<int> _received = new List<int>();

        static NetworkTests()
        {
            AppRunner.Start();
            ProtocolHandler.RegisterProtocol(0x0102, typeof(TestProtocol));
            App.socketManager.AddProtocolCallback(0x0102, (protocol) => _received.Add(((TestProtocol)protocol).value));
        }

        public NetworkTests()
        {
            _received.Clear();
        }

        private static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] data = new byte[count];
            // Blocks until count bytes arrive, so a frame is never compared while only partly
            // read.
            stream.ReadExactly(data, 0, count);
            return data;
        }

        [Fact]
        public void LuaClientConnectsSendsReceivesAndSeesServerClose()
        {
            // Port 0 lets the system pick a free port, which is read back from LocalEndpoint.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            LuaManager lua = (LuaManager)App.luaManager;
            lua.InitLua();
            lua.DoString(@"
                log = {}
                client = Framework.LuaSocketClient.New('lua')
                client.onConnectEvent = function(c)
                    table.insert(log, 'connect ' .. tostring(c.connected))
                    local bytes = Framework.ByteArray.New()
                    bytes:WriteInt(5)
                    c:Send(0x0102, 7, bytes)
                end
                client.onCloseEvent = function(c) table.insert(log, 'close ' .. tostring(c.connected)) end
                client:Connect('127.0.0.1', " + ((IPEndPoint)listener.LocalEndpoint).Port + @")
                function Log() return table.concat(log, ',') end");
            TcpClient server = listener.AcceptTcpClient();
            // Frames are pumped until the Lua log shows the connect, whose handler also sends the
            // frame checked below.
            AppRunner.RunUntil(() => (string)lua.CallFunction("Log")[0] == "connect true");
            NetworkStream stream = server.GetStream();
            // 4-byte big-endian length 10, covering the 2-byte ID, the number 7 given to Send, and
            // the 4-byte body 5.
            Assert.Equal(new byte[] { 0, 0, 0, 10, 1, 2, 0, 0, 0, 7, 0, 0, 0, 5 }, ReadExactly(stream, 14));

            // An incoming frame in the same layout, number 8 and body 42, is decoded and reaches
            // the registered callback.
            stream.Write(new byte[] { 0, 0, 0, 10, 1, 2, 0, 0, 0, 8, 0, 0, 0, 42 });
            AppRunner.RunUntil(() => _received.Count == 1);
            Assert.Equal(42, _received[0]);

            server.Close();
            // The close event runs after the server closes and already sees connected as false.
            AppRunner.RunUntil(() => (string)lua.CallFunction("Log")[0] == "connect true,close false");
            listener.Stop();
        }

        [Fact]
        public void RefusedConnectionRaisesErrorEvent()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // Opening a listener and stopping it leaves a port with nothing listening, so the
            // connect is refused and the event gets the SocketError code.
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            LuaSocketClient client = new LuaSocketClient("refused");
            int error = 0;
            client.onConnectErrorEvent = (c, code) => error = code;
            client.Connect("127.0.0.1", port);
            AppRunner.RunUntil(() => error != 0);
            Assert.Equal((int)SocketError.ConnectionRefused, error);
            Assert.False(client.connected);
            client.Dispose();
        }

        [Fact]
        public void EncryptedAndCompressedFramesRoundTrip()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            LuaSocketClient client = new LuaSocketClient("crypt");
            client.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port);
            TcpClient server = listener.AcceptTcpClient();
            AppRunner.RunUntil(() => client.connected);
            NetworkStream stream = server.GetStream();
            // These static switches are set only after the connect and are reset in finally, so
            // later tests get plain frames.
            LuaSocketClient.ENCRYPT = true;
            LuaSocketClient.COMPRESS = true;
            // The small frame stays below 16 and the 204-byte body goes above it, so only the
            // second frame is compressed.
            LuaSocketClient.COMPRESS_MIN_LEN = 16;
            try
            {
                ByteArray small = new ByteArray();
                small.WriteInt(3);
                client.Send(0x0102, 1, small);
                byte[] frame = ReadExactly(stream, 14);
                byte[] body = new byte[] { 0, 0, 0, 3 };
                EncryptUtil.encode(body);
                // Encryption changes only the body. The length, ID and number go out as is, and
                // the body equals EncryptUtil.encode of 0, 0, 0, 3. Writing the frame back has the
                // client decrypt it to 3.
                Assert.Equal(new byte[] { 0, 0, 0, 10, 1, 2, 0, 0, 0, 1, body[0], body[1], body[2], body[3] }, frame);
                stream.Write(frame);

                ByteArray large = new ByteArray();
                large.WriteInt(4);
                large.WriteBytes(new byte[200]);
                client.Send(0x0102, 2, large);
                byte[] header = ReadExactly(stream, 4);
                // A compressed frame sets 0x80 in the first header byte and keeps the length in
                // the other three. The length is below 210, which is 6 bytes of ID and number plus
                // the 204-byte body.
                Assert.Equal(0x80, header[0]);
                int length = header[1] << 16 | header[2] << 8 | header[3];
                Assert.True(length < 6 + 204);
                // Echoing the header and body back makes the client decompress and decrypt them
                // into 4.
                stream.Write(header);
                stream.Write(ReadExactly(stream, length));

                AppRunner.RunUntil(() => _received.Count == 2);
                Assert.Equal(new List<int> { 3, 4 }, _received);
            }
            finally
            {
                LuaSocketClient.ENCRYPT = false;
                LuaSocketClient.COMPRESS = false;
                client.Dispose();
                server.Close();
                listener.Stop();
            }
        }

        [Fact]
        public void SocketHandlerFramesOutgoingProtocol()
        {
            SocketHandler handler = new SocketHandler("out");
            handler.Send(new TestProtocol { value = 5 });
            // SocketHandler queues a 2-byte length 6, then a 0x7F byte, then the ID and the int 5.
            Assert.Equal(new byte[] { 0, 6, 0x7F, 1, 2, 0, 0, 0, 5 }, handler.queueSend.Dequeue());
        }

        [Fact]
        public void SocketHandlerParsesFramesSplitAcrossReads()
        {
            SocketHandler handler = new SocketHandler("split");
            // Each incoming frame here is a 2-byte length 7, then a 0 byte, the ID and the int, so
            // the length covers all 7 bytes after it.
            byte[] frames = { 0, 7, 0, 1, 2, 0, 0, 0, 5, 0, 7, 0, 1, 2, 0, 0, 0, 6 };
            // Nothing is delivered until a whole frame is buffered. 2 and then 4 bytes leave the
            // first frame short, and the last 12 complete it and carry the second frame.
            handler.Receive(new byte[] { 0, 7 }, 2);
            handler.Receive(new byte[] { 0, 1, 2, 0 }, 4);
            Assert.Empty(_received);
            handler.Receive(new ArraySegment<byte>(frames, 6, 12).ToArray(), 12);
            Assert.Equal(new List<int> { 5, 6 }, _received);
        }

        [Fact]
        public void SocketHandlerSkipsUnknownProtocolAndDropsBufferOnIllegalLength()
        {
            SocketHandler handler = new SocketHandler("rules");
            byte[] unknownThenKnown = { 0, 7, 0, 9, 9, 0, 0, 0, 1, 0, 7, 0, 1, 2, 0, 0, 0, 6 };
            // The frame with ID bytes 9, 9 is not registered and is skipped by its length, and the
            // frame after it is still read.
            handler.Receive(unknownThenKnown, unknownThenKnown.Length);
            Assert.Equal(new List<int> { 6 }, _received);

            byte[] illegalThenKnown = { 0, 2, 0, 0, 7, 0, 1, 2, 0, 0, 0, 7 };
            // Length 2 is rejected and the whole buffer is dropped, so the valid frame after it is
            // lost as well. The next Receive starts from an empty buffer and delivers 8.
            handler.Receive(illegalThenKnown, illegalThenKnown.Length);
            Assert.Equal(new List<int> { 6 }, _received);
            handler.Receive(new byte[] { 0, 7, 0, 1, 2, 0, 0, 0, 8 }, 9);
            Assert.Equal(new List<int> { 6, 8 }, _received);
        }

        [Fact]
        public void WebSocketHandlerFramesThroughWebSocketClient()
        {
            string url = AppRunner.FreeUrl();
            HttpListener http = new HttpListener();
            http.Prefixes.Add(url);
            http.Start();
            LuaWebSocketClient client = new LuaWebSocketClient("web");
            client.Connect(url.Replace("http:", "ws:"));
            // The test side accepts the WebSocket upgrade on the HttpListener context that the
            // client's connect produces.
            WebSocket server = http.GetContext().AcceptWebSocketAsync(null).Result.WebSocket;
            AppRunner.RunUntil(() => client.connected);

            // The client's handler is found in the socket manager under the name given to
            // LuaWebSocketClient.
            App.socketManager.GetSocketHandler("web").Send(new TestProtocol { value = 5 });
            byte[] message = new byte[64];
            WebSocketReceiveResult result = server.ReceiveAsync(new ArraySegment<byte>(message), CancellationToken.None).Result;
            // Over WebSocket the outgoing message is a 2-byte length 6, the ID and the int, with
            // no 0x7F byte.
            Assert.Equal(new byte[] { 0, 6, 1, 2, 0, 0, 0, 5 }, new ArraySegment<byte>(message, 0, result.Count).ToArray());

            // The reply uses the same layout as the TCP client frames: 4-byte length 10, ID,
            // number 1 and body 9.
            byte[] reply = { 0, 0, 0, 10, 1, 2, 0, 0, 0, 1, 0, 0, 0, 9 };
            server.SendAsync(new ArraySegment<byte>(reply), WebSocketMessageType.Binary, true, CancellationToken.None).Wait();
            AppRunner.RunUntil(() => _received.Count == 1);
            Assert.Equal(9, _received[0]);
            client.Dispose();
            http.Stop();
        }
    }
}
