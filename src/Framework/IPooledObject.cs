/*
 * Hooks an object pool calls when an object is taken, reset and disposed.
 */
namespace Framework
{
    public interface IPooledObject
    {
        void OnPoolGet();
        void OnPoolReset();
        void OnPoolDispose();
    }
}
