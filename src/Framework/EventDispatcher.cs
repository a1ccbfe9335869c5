/*
 * Keeps a listener list per event type, storing each listener at most once per type, and
 * DispatchEvent calls the listeners of e.type in the order they were added.
 */
using System.Collections.Generic;

namespace Framework
{
    public class EventDispatcher : IEventDispatcher
    {
        private Dictionary<string, List<EventDelegate>> _listeners = new Dictionary<string, List<EventDelegate>>();

        public void AddEventListener(string type, EventDelegate listener)
        {
            List<EventDelegate> list;
            if (!_listeners.TryGetValue(type, out list))
            {
                list = new List<EventDelegate>();
                _listeners[type] = list;
            }
            if (!list.Contains(listener))
            {
                list.Add(listener);
            }
        }

        public void RemoveEventListener(string type, EventDelegate listener)
        {
            List<EventDelegate> list;
            if (_listeners.TryGetValue(type, out list))
            {
                // An emptied list stays in the dictionary, which is why HasEventListener also
                // checks Count.
                list.Remove(listener);
            }
        }

        public void RemoveEventListeners()
        {
            _listeners.Clear();
        }

        public void RemoveEventListeners(string type)
        {
            _listeners.Remove(type);
        }

        public bool HasEventListener(string type)
        {
            List<EventDelegate> list;
            return _listeners.TryGetValue(type, out list) && list.Count > 0;
        }

        public bool HasEventListener(string type, EventDelegate listener)
        {
            List<EventDelegate> list;
            return _listeners.TryGetValue(type, out list) && list.Contains(listener);
        }

        public bool DispatchEvent(EventArguments e)
        {
            List<EventDelegate> list;
            // False tells the caller that no listener heard the event.
            if (!_listeners.TryGetValue(e.type, out list) || list.Count == 0)
            {
                return false;
            }
            // Listeners may add or remove listeners while being called.
            foreach (EventDelegate listener in list.ToArray())
            {
                // A listener removed by an earlier one in this pass is still called, and one added
                // during the pass waits for the next dispatch.
                listener(e);
            }
            return true;
        }
    }
}
