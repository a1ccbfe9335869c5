/*
 * Tests of the object pool manager: an object released and then requested again is the same
 * instance, pools are chosen by an object's runtime type, and a released object beyond a
 * registered cap is disposed rather than kept. Pooled counts its three callbacks, so each test can
 * assert exactly how many times get, reset and dispose ran. Every test instance first calls
 * AppRunner.Start so App.objectPoolManager is ready.
 */
using Framework;
using Xunit;

namespace Game.Tests
{
    public class ObjectPoolManagerTests
    {
        public class Pooled : IPooledObject
        {
            public int gets;
            public int resets;
            public int disposes;

            public void OnPoolGet()
            {
                gets++;
            }

            public void OnPoolReset()
            {
                resets++;
            }

            public void OnPoolDispose()
            {
                disposes++;
            }
        }

        public class DerivedPooled : Pooled
        {
        }

        /// <summary>
        /// A type of its own, so the cap registered for it leaves the Pooled pool untouched.
        /// </summary>
        public class CappedPooled : Pooled
        {
        }

        public ObjectPoolManagerTests()
        {
            AppRunner.Start();
        }

        [Fact]
        public void ReleasedObjectIsReused()
        {
            Pooled first = App.objectPoolManager.GetObject<Pooled>();
            App.objectPoolManager.ReleaseObject(first);
            Pooled second = App.objectPoolManager.GetObject<Pooled>();
            Assert.Same(first, second);
            // The same instance was got twice, so OnPoolGet ran twice; the single release in
            // between ran OnPoolReset once.
            Assert.Equal(2, second.gets);
            Assert.Equal(1, second.resets);
        }

        [Fact]
        public void PoolIsChosenByRuntimeType()
        {
            IPooledObject derived = App.objectPoolManager.GetObject<DerivedPooled>();
            App.objectPoolManager.ReleaseObject(derived);
            // The object was released through an IPooledObject reference yet went to the
            // DerivedPooled pool, so a Pooled request gets a different instance.
            Assert.NotSame(derived, App.objectPoolManager.GetObject<Pooled>());
            Assert.Same(derived, App.objectPoolManager.GetObject<DerivedPooled>());
        }

        [Fact]
        public void ObjectsBeyondTheCapAreDisposed()
        {
            // With 0 and 1 registered, releasing a keeps it, while releasing b, the second object,
            // calls its OnPoolDispose.
            App.objectPoolManager.RegisterObjectPool<CappedPooled>(0, 1);
            CappedPooled a = App.objectPoolManager.GetObject<CappedPooled>();
            CappedPooled b = App.objectPoolManager.GetObject<CappedPooled>();
            App.objectPoolManager.ReleaseObject(a);
            App.objectPoolManager.ReleaseObject(b);
            Assert.Equal(0, a.disposes);
            Assert.Equal(1, b.disposes);
        }
    }
}
