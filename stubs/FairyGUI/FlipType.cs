// Stand-in for FairyGUI's FlipType enum (image flipping).
namespace FairyGUI
{
    public enum FlipType
    {
        None,
        Horizontal,
        Vertical,
        Both
    }
}
