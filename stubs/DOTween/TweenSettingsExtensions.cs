// Stand-in for DOTween's TweenSettingsExtensions: chained settings of a tween.
namespace DG.Tweening
{
    public static class TweenSettingsExtensions
    {
        public static T SetRelative<T>(this T t) where T : Tween
        {
            t.isRelative = true;
            return t;
        }

        /// <summary>
        /// Takes effect even on a running tween here, whereas DOTween ignores it once the tween has
        /// started.
        /// </summary>
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loops = loops;
            t.loopType = loopType;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }

        public static T OnUpdate<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onUpdate = action;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            t.onComplete = action;
            return t;
        }
    }
}
