// Stand-in for DOTween's Tweener: a tween from a value's start (read when it starts) to an end value.
using System;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening
{
    public class Tweener : Tween
    {
        private readonly Func<Vector3> _getter;
        private readonly Action<Vector3> _setter;
        private Vector3 _start;
        private Vector3 _end;

        internal Tweener(Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration)
        {
            _getter = getter;
            _setter = setter;
            _end = endValue;
            this.duration = duration;
            DOTweenComponent.Add(this);
        }

        protected override void Startup()
        {
            _start = _getter();
            if (isRelative)
            {
                _end += _start;
            }
        }

        protected override void Apply(float t)
        {
            _setter(_start + (_end - _start) * t);
        }
    }
}
