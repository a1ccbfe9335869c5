// Stand-in for FairyGUI's EventListener: one event of an object, with its callbacks.
namespace FairyGUI
{
    public class EventListener
    {
        private EventCallback0 _callback0;
        private EventCallback1 _callback1;

        public void Add(EventCallback0 callback)
        {
            _callback0 += callback;
        }

        public void Add(EventCallback1 callback)
        {
            _callback1 += callback;
        }

        public void Call(object data = null)
        {
            if (_callback1 != null)
            {
                // The context holds only data; FairyGUI's also gives the sender and type.
                _callback1(new EventContext { data = data });
            }
            if (_callback0 != null)
            {
                _callback0();
            }
        }
    }
}
