/*
 * Adds no members beyond the shared IManager lifecycle hooks.
 */
namespace Framework
{
    public interface IPlatformManager : IManager
    {
    }
}
