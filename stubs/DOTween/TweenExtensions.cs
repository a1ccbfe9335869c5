// Stand-in for DOTween's TweenExtensions: stopping a tween.
using DG.Tweening.Core;

namespace DG.Tweening
{
    public static class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            if (complete && t.active)
            {
                t.Advance(float.PositiveInfinity);
            }
            DOTweenComponent.Remove(t);
        }
    }
}
