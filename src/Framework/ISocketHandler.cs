/*
 * Declares a socket handler: a settable id, a queue of outgoing byte arrays, raw and decoded
 * receive overloads, and protocol sending or serializing.
 */
using System.Collections.Generic;

namespace Framework
{
    public interface ISocketHandler
    {
        string id { get; set; }
        Queue<byte[]> queueSend { get; }
        void Receive(byte[] bytes, int length);
        void Receive(int protocolID, int sequenceNumber, ByteArray bytes);
        void Send(IProtocol protocol);
        ByteArray GetBytes(IProtocol protocol);
    }
}
