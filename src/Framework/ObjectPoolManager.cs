/*
 * A pool of reusable objects, one stack per concrete type, created through each type's
 * parameterless constructor when a stack is empty. GetObject pops or creates an object and calls
 * OnPoolGet. ReleaseObject calls OnPoolReset, then pushes the object back, or calls OnPoolDispose
 * when the type's registered cap is already reached. Types that were never registered get a pool
 * on first use and have no cap.
 */
using System;
using System.Collections.Generic;

namespace Framework
{
    public class ObjectPoolManager : Manager
    {
        /// <summary>
        /// Keyed by the runtime type, since objects come back through base or interface references.
        /// </summary>
        private Dictionary<Type, Stack<IPooledObject>> _pools = new Dictionary<Type, Stack<IPooledObject>>();
        private Dictionary<Type, int> _maxCounts = new Dictionary<Type, int>();

        public void RegisterObjectPool<T>(int initCount, int maxCount) where T : IPooledObject
        {
            // The cap is read only by ReleaseObject. Registering the same type again replaces its
            // cap.
            _maxCounts[typeof(T)] = maxCount;
            Stack<IPooledObject> pool = GetPool(typeof(T));
            // Fills the pool up to initCount. A pool already at or above that size is left as it
            // is.
            while (pool.Count < initCount)
            {
                pool.Push((IPooledObject)Activator.CreateInstance(typeof(T)));
            }
        }

        public T GetObject<T>() where T : IPooledObject
        {
            Stack<IPooledObject> pool = GetPool(typeof(T));
            // The pool is keyed by typeof(T). A popped object is cast back to T.
            T obj = pool.Count > 0 ? (T)pool.Pop() : (T)Activator.CreateInstance(typeof(T));
            obj.OnPoolGet();
            return obj;
        }

        public void ReleaseObject(IPooledObject obj)
        {
            obj.OnPoolReset();
            Type type = obj.GetType();
            Stack<IPooledObject> pool = GetPool(type);
            int maxCount;
            // Example: with a cap of 2 and two objects already pooled, a third release disposes
            // the object and does not keep it. A type with no entry here is always pushed.
            if (_maxCounts.TryGetValue(type, out maxCount) && pool.Count >= maxCount)
            {
                obj.OnPoolDispose();
                return;
            }
            pool.Push(obj);
        }

        private Stack<IPooledObject> GetPool(Type type)
        {
            Stack<IPooledObject> pool;
            if (!_pools.TryGetValue(type, out pool))
            {
                pool = new Stack<IPooledObject>();
                _pools[type] = pool;
            }
            return pool;
        }
    }
}
