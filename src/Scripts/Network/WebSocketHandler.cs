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
            //协议ID
            _protocolBytes.WriteShort((short)protocol.protocolID);
            //编码协议内容
            protocol.Encode(_protocolBytes);

            // Position is only the read cursor, so the length is written first into _sendBytes
            // and the ID and body are copied after it.
            short len2 = (short)_protocolBytes.Length;
            _sendBytes.Clear();
            //实际协议长度
            _sendBytes.WriteShort(len2);
            _sendBytes.WriteBytes(_protocolBytes.ReadBytes(len2));
            return _sendBytes;
        }

    }
}
