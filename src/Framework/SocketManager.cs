using System.Collections.Generic;

namespace Framework
{
    public class SocketManager : Manager
    {
        private Dictionary<string, LuaSocketClient> _sockets = new Dictionary<string, LuaSocketClient>();
        private Dictionary<int, ProtocolCallback> _protocolCallbacks = new Dictionary<int, ProtocolCallback>();

        // The client of a socket handler, made on first use and kept under the handler's id.
        public LuaSocketClient GetSocket(string id)
        {
            LuaSocketClient socket;
            if (!_sockets.TryGetValue(id, out socket))
            {
                socket = GlobalSetting.useWebSocket ? new LuaWebSocketClient(id) : new LuaSocketClient(id);
                _sockets[id] = socket;
            }
            return socket;
        }

        public void AddProtocolCallback(int protocolID, ProtocolCallback callback)
        {
            ProtocolCallback callbacks;
            _protocolCallbacks.TryGetValue(protocolID, out callbacks);
            _protocolCallbacks[protocolID] = callbacks + callback;
        }

        public void RemoveProtocolCallback(int protocolID, ProtocolCallback callback)
        {
            ProtocolCallback callbacks;
            if (_protocolCallbacks.TryGetValue(protocolID, out callbacks))
            {
                _protocolCallbacks[protocolID] = callbacks - callback;
            }
        }

        // Hands a decoded protocol to the callbacks registered for its id.
        public void Receive(IProtocol protocol, string socketId)
        {
            ProtocolCallback callbacks;
            if (_protocolCallbacks.TryGetValue(protocol.protocolID, out callbacks) && callbacks != null)
            {
                callbacks(protocol);
            }
        }
    }
}
