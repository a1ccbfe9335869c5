// Stand-in for UnityEngine.MonoBehaviour: a script component whose messages and coroutines the frame loop runs.
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool _awoken;
        internal bool _started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return FrameLoop.StartCoroutine(this, routine);
        }

        public void StopCoroutine(IEnumerator routine)
        {
            FrameLoop.StopCoroutine(this, routine);
        }

        internal override Component CloneFor(GameObject owner)
        {
            MonoBehaviour b = (MonoBehaviour)base.CloneFor(owner);
            b._awoken = false;
            b._started = false;
            return b;
        }

        internal override void DestroyNow()
        {
            if (_awoken)
            {
                FrameLoop.Send(this, "OnDestroy");
            }
            base.DestroyNow();
        }
    }
}
