/*
 * Contract for a registry of IAsset objects by id, with typed lookup inside a named package,
 * saving to a path, and a settable auto-clear check delegate.
 */
namespace Framework
{
    public interface IAssetManager : IManager
    {
        CheckAutoClearDelegate checkAutoClearDelegate { get; set; }
        void AddAsset(string id, IAsset asset);
        bool HasAsset(string id);
        void RemoveAsset(string id, bool autoDispose);
        IAsset GetAsset(string id);
        T GetAssetInPackage<T>(string package, string name) where T : class;
        void SaveAsset(IAsset asset, string path, bool force);
    }
}
