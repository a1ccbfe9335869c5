using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

namespace Framework
{
    /// <summary>
    /// Shakes a transform around its place: vibrato swings over the duration, fading to rest;
    /// a swing back past the place is scaled by elasticity. A new shake of the same transform
    /// ends the running one first.
    /// </summary>
    public static class ScreenShake
    {
        private static Dictionary<Transform, Tween> _shakes = new Dictionary<Transform, Tween>();

        public static void Start(Transform target, float power, float duration, int vibrato, float elasticity, bool snapping)
        {
            Start_Four(target, power, power, duration, vibrato, elasticity, snapping);
        }

        public static void Start_Four(Transform target, float powerX, float powerY, float duration, int vibrato, float elasticity, bool snapping)
        {
            Tween running;
            if (_shakes.TryGetValue(target, out running))
            {
                running.Kill(true);
            }
            Vector3 origin = target.localPosition;
            float progress = 0;
            Tween tween = DOTween.To(() => progress, value =>
            {
                progress = value;
                float swing = (float)System.Math.Sin(value * vibrato * 2 * System.Math.PI) * (1 - value);
                if (swing < 0)
                {
                    swing *= elasticity;
                }
                Vector3 offset = new Vector3(powerX * swing, powerY * swing, 0);
                if (snapping)
                {
                    offset = new Vector3(Mathf.RoundToInt(offset.x), Mathf.RoundToInt(offset.y), 0);
                }
                target.localPosition = origin + offset;
            }, 1f, duration).SetEase(Ease.Linear);
            tween.onComplete = () =>
            {
                target.localPosition = origin;
                _shakes.Remove(target);
            };
            _shakes[target] = tween;
        }
    }
}
