/*
 * Listener signature for EventDispatcher; it receives the dispatched event arguments.
 */
namespace Framework
{
    public delegate void EventDelegate(EventArguments e);
}
