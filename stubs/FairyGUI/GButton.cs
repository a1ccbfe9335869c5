// Stand-in for FairyGUI's GButton: a clickable UI component.
namespace FairyGUI
{
    public class GButton : GComponent
    {
    }
}
