// Stand-in for FairyGUI's GImage: an image (no art here, so blank).
namespace FairyGUI
{
    public class GImage : GObject
    {
    }
}
