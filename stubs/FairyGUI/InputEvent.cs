// Stand-in for FairyGUI's InputEvent: the touch or mouse point carried by touch events.
namespace FairyGUI
{
    public class InputEvent
    {
        public float x { get; set; }
        public float y { get; set; }
        public int touchId { get; set; }
    }
}
