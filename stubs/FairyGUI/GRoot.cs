// Stand-in for FairyGUI's GRoot: the top UI component, sized to the screen.
using UnityEngine;

namespace FairyGUI
{
    public class GRoot : GComponent
    {
        private static GRoot _inst;

        internal static bool exists
        {
            get { return _inst != null; }
        }

        public static GRoot inst
        {
            get
            {
                if (_inst == null)
                {
                    _ = Stage.inst;
                    _inst = new GRoot();
                    _inst.SetSize(Screen.width, Screen.height);
                }
                return _inst;
            }
        }
    }
}
