// Stand-in for FairyGUI's EventCallback0 delegate.
namespace FairyGUI
{
    public delegate void EventCallback0();
}
