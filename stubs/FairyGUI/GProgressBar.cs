// Stand-in for FairyGUI's GProgressBar: a progress bar component holding its value.
namespace FairyGUI
{
    public class GProgressBar : GComponent
    {
        public double value { get; set; }
    }
}
