// Stand-in for DOTween's ShortcutExtensions: tweens of a Transform's local position and scale.
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        /// <summary>
        /// DOTween's DOLocalMove and DOLocalMoveY take an optional snapping flag for whole-number
        /// values; this stub has none.
        /// </summary>
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            return new Tweener(() => target.localPosition, v => target.localPosition = v, endValue, duration);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            return new Tweener(() => new Vector3(target.localPosition.y, 0, 0), v =>
            {
                Vector3 position = target.localPosition;
                position.y = v.x;
                target.localPosition = position;
            }, new Vector3(endValue, 0, 0), duration);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new Tweener(() => target.localScale, v => target.localScale = v, endValue, duration);
        }
    }
}
