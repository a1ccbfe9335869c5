/*
 * Contract for path roots. FileManager prepends streamingAssetPathFile or persistentDataPathFile
 * to relative paths, the WWW variants and folder names are separate getters, and only externalPath
 * can be set.
 */
namespace Framework
{
    public interface IPathManager : IManager
    {
        string streamingAssetPathFile { get; }
        string persistentDataPathFile { get; }
        string streamingAssetPathWWW { get; }
        string persistentDataPathWWW { get; }
        string externalPath { get; set; }
        string lua { get; }
        string ui { get; }
        string map { get; }
        string map_ab { get; }
        string action { get; }
        string effect { get; }
        string audio { get; }
        string texture { get; }
    }
}
