// Stand-in for FairyGUI's GTween: the running UI tweens, advanced by the Stage each frame.
using System.Collections.Generic;

namespace FairyGUI
{
    public static class GTween
    {
        private static readonly List<GTweener> _tweeners = new List<GTweener>();

        internal static GTweener Add(GTweener tweener)
        {
            _ = Stage.inst;
            _tweeners.Add(tweener);
            return tweener;
        }

        public static void Kill(object target)
        {
            _tweeners.RemoveAll(t => t.target == target);
        }

        internal static void Update(float deltaTime)
        {
            _tweeners.RemoveAll(t => t.Advance(deltaTime));
        }
    }
}
