// Stand-in for FairyGUI's GTextField: a text label (text and colour kept, nothing draws).
using UnityEngine;

namespace FairyGUI
{
    public class GTextField : GObject
    {
        public Color color { get; set; }
    }
}
