// Stand-in for FairyGUI's DisplayObject: the display node behind a UI object (nothing draws).
namespace FairyGUI
{
    public class DisplayObject
    {
        public float y;
        public EventListener onTouchMove { get; } = new EventListener();
        public EventListener onTouchEnd { get; } = new EventListener();
    }
}
