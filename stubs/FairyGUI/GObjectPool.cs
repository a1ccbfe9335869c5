// Stand-in for FairyGUI's GObjectPool: only its nested callback type is named (by the Lua delegate factory).
namespace FairyGUI
{
    public class GObjectPool
    {
        public delegate void InitCallbackDelegate(GObject obj);
    }
}
