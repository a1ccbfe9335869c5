/*
 * Priority queue kept as a 1-based array in a List, with a default(T) placeholder at index 0 so
 * the parent of i is i >> 1 and its children are 2i and 2i + 1. Insert sifts the new item up and
 * Pop sifts the moved last item down, where comparison(a, b) returning true places a nearer the
 * root.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Framework
{
    /// <summary>
    /// 堆
    /// </summary>
    public class BinaryHeap<T>
    {
        private BinaryHeapComparison<T> _comparison;
        private List<T> _list;

        public BinaryHeap(BinaryHeapComparison<T> comparison)
        {
            _comparison = comparison;
            _list = new List<T>() { default(T) };
        }

        public bool isEmpty { get { return _list.Count == 1; } }

        public void Insert(T t)
        {
            int i = _list.Count;
            int p = i >> 1;//parent
            _list.Add(t);
            // Example with a less-than comparison: inserting 1 into [_, 3, 5] starts at i = 3, p =
            // 1, swaps with 3, then stops at the root.
            for (; i > 1 && _comparison(_list[i], _list[p]); i = p, p = i >> 1)
            {
                var temp = _list[i];
                _list[i] = _list[p];
                _list[p] = temp;
            }
        }

        public T Pop()
        {
            if (_list.Count <= 1)
            {
                // An empty heap yields default(T) rather than throwing.
                return default(T);
            }
            var rt = _list[1];
            _list[1] = _list[_list.Count - 1];
            _list.RemoveAt(_list.Count - 1);
            int i = 1;
            int n = _list.Count;
            int l = i << 1;//left
            int r = l + 1;
            while (l < n)
            {
                // Picks the child that would sit higher; only that child is compared with the
                // parent.
                int c = r < n && _comparison(_list[r], _list[l]) ? r : l;
                if (_comparison(_list[c], _list[i]))
                {
                    var temp = _list[i];
                    _list[i] = _list[c];
                    _list[c] = temp;
                    i = c;
                    l = i << 1;
                    r = l + 1;
                }
                else
                {
                    break;
                }
            }
            return rt;
        }

        public void Clear()
        {
            _list.RemoveRange(1, _list.Count - 1);
        }
    }
}
