using System;
using Framework;

namespace  Scripts.Network
{
    /// <summary>
    /// Frames messages as a 2-byte length followed by the ID and body; there is no sign byte.
    /// </summary>
    public class WebSocketHandler : SocketHandler
    {
        public WebSocketHandler(String id) : base(id)
        {
        }
        public override void Send(IProtocol protocol)
        {
            byte[] data = GetBytes(protocol).ReadBytes();
			App.socketManager.GetSocket(this.id).Send(data);
        }

        public override ByteArray GetBytes(IProtocol protocol)
        {
            //编码协议
            _protocolBytes.Clear();
            // Leaves room for the length, which is written once the encoded size is known.
            _protocolBytes.Position = HEADER_LENGTH;
            //协议ID
            _protocolBytes.WriteShort((short)protocol.protocolID);
            //编码协议内容
            protocol.Encode(_protocolBytes);

            int len2 = _protocolBytes.Position;
            _protocolBytes.Position = 0;
            //实际协议长度
            _protocolBytes.WriteShort((short)(len2 - HEADER_LENGTH));

            // Rewinds to the start so callers read the whole frame, including the length.
            _protocolBytes.Position = 0;
            return _protocolBytes;
        }

    }
}
