// Stand-in for FairyGUI's GLoader: a loader of external art (loads nothing, blank).
namespace FairyGUI
{
    public class GLoader : GObject
    {
    }
}
