// Stand-in for DOTween's Tween: an animation advanced by the frame loop, with eased loops and update/complete callbacks.
using DG.Tweening.Core;

namespace DG.Tweening
{
    /// <summary>
    /// Eases other than OutQuad and OutBounce run linearly here, unlike DOTween; loops of -1, which
    /// DOTween plays forever, end the tween on its first advance.
    /// </summary>
    public abstract class Tween
    {
        public TweenCallback onUpdate;
        public TweenCallback onComplete;

        internal float duration;
        internal int loops = 1;
        internal LoopType loopType;
        internal Ease ease = Ease.OutQuad;
        internal bool isRelative;
        internal bool active;
        private float _elapsed;
        private bool _started;

        protected abstract void Startup();

        protected abstract void Apply(float t);

        internal void Advance(float deltaTime)
        {
            if (!_started)
            {
                _started = true;
                Startup();
            }
            _elapsed += deltaTime;
            bool done = _elapsed >= duration * loops;
            float position;
            if (done)
            {
                position = loopType == LoopType.Yoyo && loops % 2 == 0 ? 0 : 1;
            }
            else
            {
                int loop = (int)(_elapsed / duration);
                position = _elapsed / duration - loop;
                if (loopType == LoopType.Yoyo && loop % 2 == 1)
                {
                    position = 1 - position;
                }
            }
            Apply(Evaluate(position));
            if (onUpdate != null)
            {
                onUpdate();
            }
            if (done && DOTweenComponent.Remove(this) && onComplete != null)
            {
                onComplete();
            }
        }

        private float Evaluate(float t)
        {
            switch (ease)
            {
                case Ease.OutQuad:
                    return t * (2 - t);
                case Ease.OutBounce:
                    if (t < 1 / 2.75f)
                    {
                        return 7.5625f * t * t;
                    }
                    if (t < 2 / 2.75f)
                    {
                        t -= 1.5f / 2.75f;
                        return 7.5625f * t * t + 0.75f;
                    }
                    if (t < 2.5f / 2.75f)
                    {
                        t -= 2.25f / 2.75f;
                        return 7.5625f * t * t + 0.9375f;
                    }
                    t -= 2.625f / 2.75f;
                    return 7.5625f * t * t + 0.984375f;
                default:
                    return t;
            }
        }
    }
}
