// Stand-in for FairyGUI's Container: a display node holding others; the Stage's onUpdate runs each frame.
namespace FairyGUI
{
    public class Container : DisplayObject
    {
        public bool useNativeSorting;
        public EventCallback0 onUpdate;
    }
}
