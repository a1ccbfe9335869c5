// Stand-in for FairyGUI's EventContext: what an event callback receives.
namespace FairyGUI
{
    public class EventContext
    {
        public object data;
    }
}
