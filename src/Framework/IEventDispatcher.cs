/*
 * Contract for events keyed by a type string. Listeners can be added, removed singly, by type or
 * all at once, and queried, and they are reached through DispatchEvent, which returns a bool.
 */
namespace Framework
{
    public interface IEventDispatcher
    {
        void AddEventListener(string type, EventDelegate listener);
        void RemoveEventListener(string type, EventDelegate listener);
        void RemoveEventListeners();
        void RemoveEventListeners(string type);
        bool HasEventListener(string type);
        bool HasEventListener(string type, EventDelegate listener);
        bool DispatchEvent(EventArguments e);
    }
}
