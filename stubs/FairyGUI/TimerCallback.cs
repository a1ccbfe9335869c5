// Stand-in for FairyGUI's TimerCallback delegate.
namespace FairyGUI
{
    public delegate void TimerCallback(object param);
}
