// Stand-in for FairyGUI's FillMethod enum (image fill modes).
namespace FairyGUI
{
    public enum FillMethod
    {
        None,
        Horizontal,
        Vertical,
        Radial90,
        Radial180,
        Radial360
    }
}
