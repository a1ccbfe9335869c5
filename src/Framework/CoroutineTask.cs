/*
 * Runs a routine on App.inst.behaviour and calls callback with the task once the routine finishes;
 * routine must be set before Start.
 */
using System.Collections;

namespace Framework
{
    public class CoroutineTask : IPooledObject
    {
        public IEnumerator routine { get; set; }

        public CoroutineCallback callback { get; set; }

        public void Start()
        {
            App.inst.behaviour.StartCoroutine(Run(routine));
        }

        private IEnumerator Run(IEnumerator work)
        {
            // Unity runs the nested enumerator to its end before this line resumes.
            yield return work;
            // Read only now: callers assign the callback after Start.
            if (callback != null)
            {
                callback(this);
            }
        }

        public void OnPoolGet()
        {
        }

        public void OnPoolReset()
        {
            routine = null;
            callback = null;
        }

        public void OnPoolDispose()
        {
            // Disposing only clears references, the same as a reset.
            OnPoolReset();
        }
    }
}
