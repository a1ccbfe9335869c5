// Stand-in for FairyGUI's EventCallback1 delegate.
namespace FairyGUI
{
    public delegate void EventCallback1(EventContext context);
}
