// Stand-in for FairyGUI's GTweener: one UI tween (here a linear rotation of a GObject).
namespace FairyGUI
{
    public class GTweener
    {
        private readonly float _start;
        private readonly float _end;
        private readonly float _duration;
        private float _elapsed;

        internal GTweener(GObject target, float start, float end, float duration)
        {
            this.target = target;
            _start = start;
            _end = end;
            _duration = duration;
        }

        public GObject target { get; }

        internal bool Advance(float deltaTime)
        {
            _elapsed += deltaTime;
            bool done = _elapsed >= _duration;
            // Linear with no ease, unlike FairyGUI's default of QuadOut.
            target.rotation = done ? _end : _start + (_end - _start) * (_elapsed / _duration);
            return done;
        }
    }
}
