// Stand-in for UnityEngine.Coroutine: a running iterator with the stack of iterators it has nested.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Coroutine
    {
        internal readonly MonoBehaviour _owner;
        internal readonly IEnumerator _routine;
        internal readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
        internal object _wait;
        internal float _resumeAt;
        internal bool _done;
        internal int _frame;

        internal Coroutine(MonoBehaviour owner, IEnumerator routine)
        {
            _owner = owner;
            _routine = routine;
            _stack.Push(routine);
        }

        internal bool ready
        {
            get
            {
                switch (_wait)
                {
                    case WaitForSeconds _: return Time.time >= _resumeAt;
                    case WaitUntil u: return u._predicate();
                    case WWW w: return w.isDone;
                    case AsyncOperation a: return a.isDone;
                    case Coroutine c: return c._done;
                    default: return true;
                }
            }
        }

        internal void Advance()
        {
            _frame = FrameLoop.frame;
            while (_stack.Count > 0)
            {
                IEnumerator top = _stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (System.Exception e)
                {
                    // An exception is logged as LogType.Error here, while Unity reports uncaught
                    // script exceptions as LogType.Exception.
                    Debug.LogError(e);
                    _done = true;
                    return;
                }
                if (!more)
                {
                    _stack.Pop();
                    continue;
                }
                _wait = top.Current;
                if (_wait is IEnumerator nested)
                {
                    _stack.Push(nested);
                    continue;
                }
                if (_wait is WaitForSeconds w)
                {
                    _resumeAt = Time.time + w._seconds;
                }
                return;
            }
            _done = true;
        }
    }
}
