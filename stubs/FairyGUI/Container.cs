// Stand-in for FairyGUI's Container: a display node holding others; onUpdate runs each frame while on stage.
namespace FairyGUI
{
    public class Container : DisplayObject
    {
        public bool useNativeSorting;
        public EventCallback0 onUpdate;
    }
}
