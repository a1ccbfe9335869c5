// Stand-in for FairyGUI's GGraph: a drawn shape (nothing draws).
namespace FairyGUI
{
    public class GGraph : GObject
    {
    }
}
