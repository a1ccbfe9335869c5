using System.Collections.Generic;

namespace Framework
{
    public class SocketManager : Manager
    {
        private Dictionary<string, LuaSocketClient> _sockets = new Dictionary<string, LuaSocketClient>();
        private Dictionary<string, ISocketHandler> _handlers = new Dictionary<string, ISocketHandler>();
        private Dictionary<int, ProtocolCallback> _protocolCallbacks = new Dictionary<int, ProtocolCallback>();

        public LuaSocketClient GetSocket(string id)
        {
            return _sockets[id];
        }

        /// <summary>
        /// A client registers itself, with the handler that decodes its frames, when it is made.
        /// </summary>
        public void AddSocket(LuaSocketClient socket, ISocketHandler handler)
        {
            _sockets[socket.id] = socket;
            _handlers[socket.id] = handler;
        }

        public void RemoveSocket(string id)
        {
            _sockets.Remove(id);
            _handlers.Remove(id);
        }

        public ISocketHandler GetSocketHandler(string id)
        {
            return _handlers[id];
        }

        /// <summary>
        /// Raises the clients' queued events on the main thread.
        /// </summary>
        public override void Update(float deltaTime)
        {
            foreach (LuaSocketClient socket in new List<LuaSocketClient>(_sockets.Values))
            {
                socket.Update();
            }
        }

        public void AddProtocolCallback(int protocolID, ProtocolCallback callback)
        {
            ProtocolCallback callbacks;
            _protocolCallbacks.TryGetValue(protocolID, out callbacks);
            _protocolCallbacks[protocolID] = callbacks + callback;
        }

        /// <summary>
        /// Hands a decoded protocol to the callbacks registered for its id.
        /// </summary>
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
