// Stand-in for the YunvaIM SDK's EventListenerManager: listeners by notice id, called when the SDK raises that notice.
using System.Collections.Generic;

namespace YunvaIM
{
    public static class EventListenerManager
    {
        private static readonly Dictionary<ProtocolEnum, Callback<object>> _listeners = new Dictionary<ProtocolEnum, Callback<object>>();

        public static void AddListener(ProtocolEnum id, Callback<object> listener)
        {
            Callback<object> listeners;
            _listeners.TryGetValue(id, out listeners);
            _listeners[id] = listeners + listener;
        }

        public static void Raise(ProtocolEnum id, object notice)
        {
            Callback<object> listeners;
            if (_listeners.TryGetValue(id, out listeners))
            {
                listeners(notice);
            }
        }
    }
}
