/*
 * Parameterless factory delegate that returns an IPooledObject.
 */
namespace Framework
{
    public delegate IPooledObject ObjectPoolFactoryMethod();
}
