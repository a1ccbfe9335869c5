// Stand-in for UnityEngine.AsyncOperation: an engine operation a coroutine can wait on.
using System;

namespace UnityEngine
{
    public class AsyncOperation
    {
        private readonly Func<bool> _isDone;

        internal AsyncOperation(Func<bool> isDone)
        {
            _isDone = isDone;
        }

        public bool isDone
        {
            get { return _isDone == null || _isDone(); }
        }
    }
}
