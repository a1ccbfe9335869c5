/*
 * The four load states are STOPED, STARTED, LOADED and FAILED, numbered 0 to 3.
 */
namespace Framework
{
    public enum LoadState
    {
        STOPED = 0,
        STARTED = 1,
        LOADED = 2,
        FAILED = 3,
    }
}
