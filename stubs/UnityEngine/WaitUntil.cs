// Stand-in for UnityEngine.WaitUntil: a coroutine waits until the predicate holds, checked once a frame.
using System;

namespace UnityEngine
{
    public sealed class WaitUntil
    {
        internal readonly Func<bool> _predicate;

        public WaitUntil(Func<bool> predicate)
        {
            _predicate = predicate;
        }
    }
}
