// Stand-in for UnityEngine.MonoBehaviour: a script component whose messages and coroutines the frame loop runs.
using System;
using System.Collections;
using System.Reflection;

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
            // Like Unity's serialisation: a new instance that takes over the public fields.
            MonoBehaviour b = (MonoBehaviour)Activator.CreateInstance(GetType(), true);
            foreach (FieldInfo f in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                f.SetValue(b, f.GetValue(this));
            }
            b._gameObject = owner;
            b.enabled = enabled;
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
