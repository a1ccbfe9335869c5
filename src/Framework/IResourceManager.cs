/*
 * Contract for queued and immediate loading, either by LoadItem or by url. LoadQueue attaches its
 * callbacks to each item and passes it to Load or LoadImmediately, and it relies on
 * completeCallback to move on to the next item.
 */
namespace Framework
{
    public interface IResourceManager : IManager
    {
        LoadItem Load(LoadItem item);
        LoadItem Load(string url, LoadType type, LoadPriority priority, LoadCallback completeCallback, bool save, bool cache, bool flag);
        LoadItem LoadImmediately(LoadItem item);
        LoadItem LoadImmediately(string url, LoadType type, LoadCallback completeCallback, bool save, bool cache, bool flag);
        void StopLoadImmediately(string url);
        void RemoveLoadCallback(string url, LoadCallback completeCallback, LoadCallback progressCallback, LoadCallback errorCallback);
        LoadItem GetLoadItem(string url);
    }
}
