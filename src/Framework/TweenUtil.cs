/*
 * Stops FairyGUI tweens whose target is the given UI object.
 */
using FairyGUI;

namespace Framework
{
    public static class TweenUtil
    {
        public static void Kill(GObject target)
        {
            GTween.Kill(target);
        }
    }
}
