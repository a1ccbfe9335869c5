/*
 * Frames and unframes binary protocol messages for one connection id. Incoming bytes build up in a
 * buffer and are cut into frames: a 2-byte length, a 1-byte sign, a 2-byte protocol id and then
 * the body. Each message is decoded into a cached protocol object and passed to
 * App.socketManager.Receive together with this id. Send builds the same framing with sign 0x7f and
 * puts the bytes on queueSend for whatever drains it.
 */
using System;
using System.Collections.Generic;
using Framework;

namespace Scripts.Network
{
    public class SocketHandler : ISocketHandler
    {
        protected const int HEADER_LENGTH = 2;

        /// <summary>
        /// Static, so every handler shares one protocol instance per id; that instance is reset and
        /// decoded again for each message with the same id, which overwrites its earlier contents.
        /// </summary>
        private static Dictionary<int, IProtocol> _protocols = new Dictionary<int, IProtocol>();

        protected String _id;
        protected Queue<byte[]> _queueSend;
        protected ByteArray _bufferBytes;
        protected ByteArray _contentBytes;
        protected ByteArray _protocolBytes;
        protected ByteArray _sendBytes;

        private bool _readHead;
        private short _length;
        private byte _sign;

        public SocketHandler(String id)
        {
            _id = id;
            _queueSend = new Queue<byte[]>();
            _bufferBytes = new ByteArray();
            _contentBytes = new ByteArray();
            _protocolBytes = new ByteArray();
            _sendBytes = new ByteArray();
        }

        public String id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }
        public ByteArray buffer
        {
            get
            {
                return _bufferBytes;
            }
        }

        /// <summary>
        /// 获取发送队列
        /// </summary>
        public Queue<byte[]> queueSend
        {
            get
            {
                return _queueSend;
            }
        }

        /// <summary>
        /// 接收协议
        /// </summary>
        /// <param name="bytes">协议内容</param>
        public void Receive(int protocolID,int sequenceNumber, ByteArray bytes)
        {
            //获取协议
            IProtocol protocol = GetProtocol(protocolID);
            // This overload gets a body that is already unframed, so it skips the header parsing
            // done by the byte-array overload.
            if (protocol != null)
            {
                protocol.Decode(bytes);
                App.socketManager.Receive(protocol, this.id);
            }
            else
            {
                App.logManager.Error("接收到未识别协议：" + protocolID);
            }
        }

        public void Receive(byte[] bytes,int length)
        {
            _bufferBytes.WriteBytes(bytes, 0, length);
            // A header needs 3 bytes (the length plus the sign). The loop keeps going while a
            // header is pending or more than HEADER_LENGTH bytes remain, so one call can handle
            // several frames.
            while (_readHead || _bufferBytes.BytesAvailable > HEADER_LENGTH)
            {
                if (!_readHead)
                {
                    //读取包长
                    int packetLength = _bufferBytes.ReadShort();
                    //读取加密标志
                    _sign = _bufferBytes.ReadByte();
                    // The length covers the sign byte and the 2-byte id, so anything under 3 is
                    // rejected; the whole buffer is cleared and parsing stops.
                    if (packetLength < 3)
                    {
                        App.logManager.Error("接收到非法包长：" + packetLength);
                        _bufferBytes.Clear();
                        break;
                    }
                    // Example: a length of 10 leaves 9 bytes after the sign, which are a 2-byte id
                    // and a 7-byte body.
                    _length = (short)(packetLength - 1);
                    _readHead = true;
                }
                
                // If the body is incomplete, _readHead stays true and the loop stops, so the next
                // call resumes without reading the header again.
                if (_readHead && _bufferBytes.BytesAvailable >= _length)
                {
                    _readHead = false;
                    //读取协议号
                    short protocolID = _bufferBytes.ReadShort();

                    _contentBytes.Clear();
                    // A frame with only an id leaves _contentBytes empty.
                    if (_length > 2)
                        _contentBytes.WriteBytes(_bufferBytes.ReadBytes(_length - 2), _contentBytes.Position, _length - 2);
                    //获取协议
                    IProtocol protocol = GetProtocol(protocolID);

                    if (protocol != null)
                    {
                        protocol.Decode(_contentBytes);
                        App.socketManager.Receive(protocol, this.id);

                    }
                    else
                    {
                        App.logManager.Error("接收到未识别协议：" + protocolID);
                    }
                }
                else
                {
                    break;
                }
            }
        }

        ///获取协议
        private IProtocol GetProtocol(int protocolID)
        {
            IProtocol protocol;
            if (_protocols.TryGetValue(protocolID, out protocol))
            {
                // A cached instance is reset before it is decoded again.
                protocol.Reset();
            }
            else
            {
                protocol = ProtocolHandler.CreateNewProtocol(protocolID);
                if (protocol == null)
                {
                    return null;
                }
                // Only ids that can be created are cached, so an unknown id is looked up again on
                // every message.
                _protocols.Add(protocolID, protocol);
            }
            return protocol;
        }

        /// <summary>
        /// 发送
        /// </summary>
        /// <param name="protocol"></param>
        public virtual void Send(IProtocol protocol)
        {
            //编码协议
            _protocolBytes.Clear();
            //协议ID
            _protocolBytes.WriteShort((short)protocol.protocolID);
            //编码协议内容
            protocol.Encode(_protocolBytes);

            _sendBytes.Clear();

            // len counts the id plus the body as a signed 16-bit value. Example: an id with a
            // 6-byte body gives len 8 and an 11-byte frame.
            short len = (short)_protocolBytes.Length;
            _sendBytes.WriteShort(len);
            // The sign byte goes between the length and the id.
            _sendBytes.WriteByte(0x7f);//掩码 127

            _sendBytes.WriteBytes(_protocolBytes.ReadBytes(len), _sendBytes.Position, len);
          
            // The frame is only queued here; sending happens wherever queueSend is drained.
            _queueSend.Enqueue(_sendBytes.GetBuffer());
        }

        public virtual ByteArray GetBytes(IProtocol protocol)
        {
            //编码协议
            _protocolBytes.Clear();
            //协议ID
            _protocolBytes.WriteShort((short)protocol.protocolID);

            //编码协议内容
            protocol.Encode(_protocolBytes);
            // Returns the shared _protocolBytes buffer, which the next Send or GetBytes call
            // overwrites.
            return _protocolBytes;
        }
    }
}
