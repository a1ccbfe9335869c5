/*
 * Runs a length-framed binary protocol over TCP, with I/O on background tasks and every event
 * delivered on the main thread. Connect starts a task that connects and then loops in Receive,
 * cutting the byte stream into frames; OnFrame decodes each one and posts it, like the connect,
 * error and close events, to a queue that Update drains each frame. Each posted event carries the
 * session number of its connect and runs only if no Close has happened since. Send writes at once
 * when connected and otherwise caches, and OnConnected then flushes or drops that cache depending
 * on HandleReconnectCacheMsg.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Sockets;
using System.Threading.Tasks;
using Scripts.Network;

namespace Framework
{
    public class LuaSocketClient
    {
        /// <summary>
        /// Starting size of the receive buffer; Receive doubles it when one incomplete frame fills
        /// it.
        /// </summary>
        public const int BUFFER_SIZE = 65535;
        public const int HEADER_LENGTH = 4;
        /// <summary>
        /// Bytes between the length header and the body: a 16-bit protocol id plus a 32-bit
        /// sequence number, so the length field equals 6 plus the body size.
        /// </summary>
        public const int PROTOCOL_LENGTH = 6;
        /// <summary>
        /// The top bit of the length header marks a compressed body.
        /// </summary>
        private const uint COMPRESSED = 0x80000000;

        public static bool COMPRESS = false;
        public static bool ENCRYPT = false;
        /// <summary>
        /// A body is compressed only when strictly longer than this, so a body of exactly 1024
        /// bytes goes uncompressed.
        /// </summary>
        public static int COMPRESS_MIN_LEN = 1024;
        /// <summary>
        /// When false, messages cached while disconnected are discarded at the next connect instead
        /// of sent.
        /// </summary>
        public static bool HandleReconnectCacheMsg = false;

        private Socket _socket;
        private bool _connected;
        /// <summary>
        /// Incremented by every Close; background callbacks capture it at connect time, and Post
        /// drops them once it has moved on.
        /// </summary>
        protected int _session;
        private List<byte[]> _cache = new List<byte[]>();
        /// <summary>
        /// Background tasks enqueue here and Update dequeues on the main thread; the concurrent
        /// queue allows both at once.
        /// </summary>
        private ConcurrentQueue<Action> _events = new ConcurrentQueue<Action>();

        public LuaSocketClient(string id)
        {
            this.id = id;
            // Registers under this id with the handler from the overridable CreateHandler, which
            // is how a subclass picks its handler type; this runs in the base constructor, before
            // a subclass constructor body.
            App.socketManager.AddSocket(this, CreateHandler());
        }

        public Action<LuaSocketClient> onConnectEvent { get; set; }
        public Action<LuaSocketClient, int> onConnectErrorEvent { get; set; }
        public Action<LuaSocketClient> onCloseEvent { get; set; }
        public string id { get; set; }
        public string host { get; set; }
        public int port { get; set; }

        public bool connected
        {
            get
            {
                return _connected;
            }
        }

        protected virtual ISocketHandler CreateHandler()
        {
            return new SocketHandler(id);
        }

        public virtual void Connect(string host, int port)
        {
            this.host = host;
            this.port = port;
            Connect();
        }

        public virtual void Connect()
        {
            // Closing first shuts any old socket and advances the session; the session is captured
            // after that, so only this attempt's events pass Post.
            Close();
            Socket socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            _socket = socket;
            int session = _session;
            Task.Run(async () =>
            {
                try
                {
                    await socket.ConnectAsync(host, port);
                }
                catch (Exception e)
                {
                    // A failed connect posts the error; OnConnectError then closes, which advances
                    // the session and discards anything else this attempt posts.
                    Post(session, () => OnConnectError(e));
                    return;
                }
                Post(session, OnConnected);
                // Receive keeps this background task busy until the socket returns 0 bytes or
                // throws.
                await Receive(session, (segment) => socket.ReceiveAsync(segment, SocketFlags.None));
            });
        }

        public void Send(byte[] data)
        {
            if (_connected)
            {
                SendData(data);
            }
            else
            {
                // The raw frame waits here until the next connect completes, which flushes it or
                // drops it.
                _cache.Add(data);
            }
        }

        public void Send(int proto, uint sequenceNumber, ByteArray bytes)
        {
            byte[] body = bytes.GetBuffer();
            // Example: with COMPRESS on, a 2000-byte body is zlib-compressed and a 1024-byte body
            // is sent as is.
            bool compress = COMPRESS && body.Length > COMPRESS_MIN_LEN;
            if (compress)
            {
                MemoryStream stream = new MemoryStream();
                using (ZLibStream zlib = new ZLibStream(stream, CompressionMode.Compress))
                {
                    zlib.Write(body, 0, body.Length);
                }
                body = stream.ToArray();
            }
            // Encryption runs after compression, so OnFrame decrypts before it decompresses.
            if (ENCRYPT)
            {
                EncryptUtil.encode(body);
            }
            ByteArray frame = new ByteArray();
            // The length counts protocol id, sequence and body, and the top bit marks compression.
            // Example: a 10-byte body gives 16, or 0x80000010 when compressed.
            frame.WriteUInt((uint)(PROTOCOL_LENGTH + body.Length) | (compress ? COMPRESSED : 0));
            // Narrowed to 16 bits here; OnFrame reads it back as unsigned.
            frame.WriteShort((short)proto);
            frame.WriteUInt(sequenceNumber);
            frame.WriteBytes(body);
            Send(frame.GetBuffer());
        }

        public virtual void Close()
        {
            _connected = false;
            // Advancing the session invalidates events already queued from the old connection,
            // including its close, so closing by hand raises no onCloseEvent.
            _session++;
            if (_socket != null)
            {
                _socket.Close();
                _socket = null;
            }
        }

        public void Dispose()
        {
            Close();
            _cache.Clear();
            App.socketManager.RemoveSocket(id);
        }

        /// <summary>
        /// Called every frame by the socket manager: raises the queued events and sends what the
        /// handler queued, on the main thread.
        /// </summary>
        public void Update()
        {
            Action action;
            while (_events.TryDequeue(out action))
            {
                action();
            }
            // Messages the handler queued go out through Send, so while disconnected they end up
            // in _cache.
            Queue<byte[]> queueSend = App.socketManager.GetSocketHandler(id).queueSend;
            while (queueSend.Count > 0)
            {
                Send(queueSend.Dequeue());
            }
        }

        protected virtual void SendData(byte[] data)
        {
            _socket.Send(data);
        }

        /// <summary>
        /// Queues an event for the main thread; it is dropped if the connection it came from was
        /// closed or replaced in the meantime.
        /// </summary>
        protected void Post(int session, Action action)
        {
            _events.Enqueue(() =>
            {
                if (session == _session)
                {
                    action();
                }
            });
        }

        protected void OnConnected()
        {
            _connected = true;
            if (HandleReconnectCacheMsg)
            {
                foreach (byte[] data in _cache)
                {
                    SendData(data);
                }
            }
            // Cleared in both cases, so a cache is never replayed on a later connect.
            _cache.Clear();
            if (onConnectEvent != null)
            {
                onConnectEvent(this);
            }
        }

        protected void OnConnectError(Exception e)
        {
            // Walks the InnerException chain to the first SocketException; if none is found, the
            // generic SocketError.SocketError code is reported instead.
            for (; e != null && !(e is SocketException); e = e.InnerException)
            {
            }
            // Closing before the callback means a Connect made inside it starts from a closed
            // state and a fresh session.
            Close();
            if (onConnectErrorEvent != null)
            {
                onConnectErrorEvent(this, e != null ? (int)((SocketException)e).SocketErrorCode : (int)SocketError.SocketError);
            }
        }

        protected void OnClosed()
        {
            // Closes before raising the event, so any of the old connection's events still queued
            // are dropped.
            Close();
            if (onCloseEvent != null)
            {
                onCloseEvent(this);
            }
        }

        /// <summary>
        /// Reads frames until the connection ends, then raises the close event. Frame: [uint32
        /// length of the rest, top bit = compressed][uint16 protocol][uint32 sequence][body].
        /// </summary>
        protected async Task Receive(int session, Func<ArraySegment<byte>, Task<int>> read)
        {
            byte[] received = new byte[BUFFER_SIZE];
            int length = 0;
            try
            {
                int count;
                // Each read appends after the bytes left from the previous pass; a 0-byte read
                // ends the loop.
                while ((count = await read(new ArraySegment<byte>(received, length, received.Length - length))) > 0)
                {
                    length += count;
                    int offset = 0;
                    while (length - offset >= HEADER_LENGTH)
                    {
                        // The length header is read big-endian: the first byte holds the highest
                        // bits.
                        uint header = (uint)(received[offset] << 24 | received[offset + 1] << 16 | received[offset + 2] << 8 | received[offset + 3]);
                        // Top bit masked off; what is left is the byte count that follows the
                        // header.
                        int frameLength = (int)(header & ~COMPRESSED);
                        // Incomplete frame: its bytes stay in the buffer for the next read.
                        if (length - offset - HEADER_LENGTH < frameLength)
                        {
                            break;
                        }
                        // Copied out because the receive buffer is reused and shifted.
                        byte[] frame = new byte[frameLength];
                        Buffer.BlockCopy(received, offset + HEADER_LENGTH, frame, 0, frameLength);
                        offset += HEADER_LENGTH + frameLength;
                        OnFrame(session, new ByteArray(frame), (header & COMPRESSED) != 0);
                    }
                    length -= offset;
                    // Moves the unparsed tail to the front. Example: 100 bytes held, one frame of
                    // 40 plus its 4-byte header parsed, offset 44, so 56 bytes move to index 0.
                    Buffer.BlockCopy(received, offset, received, 0, length);
                    // A full buffer here means a single frame is larger than it. Example: a
                    // 70000-byte frame fills 65535 bytes with nothing parsed, so the buffer grows
                    // to 131070.
                    if (length == received.Length)
                    {
                        Array.Resize(ref received, length * 2);
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached after a 0-byte read and also after any exception, so a failed read or an
            // undecodable frame is reported as a close.
            Post(session, OnClosed);
        }

        private void OnFrame(int session, ByteArray frame, bool compressed)
        {
            int protocolID = frame.ReadUshort();
            uint sequence = frame.ReadUInt();
            byte[] body = frame.ReadBytes();
            // Runs on the receive task; decrypt, then decompress, reversing the order Send uses.
            if (ENCRYPT)
            {
                EncryptUtil.decode(body);
            }
            if (compressed)
            {
                MemoryStream stream = new MemoryStream();
                using (ZLibStream zlib = new ZLibStream(new MemoryStream(body), CompressionMode.Decompress))
                {
                    zlib.CopyTo(stream);
                }
                body = stream.ToArray();
            }
            // The decoded message reaches the handler on the main thread, under the same session
            // check; the unsigned sequence is cast to int.
            Post(session, () => App.socketManager.GetSocketHandler(id).Receive(protocolID, (int)sequence, new ByteArray(body)));
        }
    }
}
