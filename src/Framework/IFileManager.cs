/*
 * A subset of FileManager's operations on relative paths under the streaming and persistent roots.
 */
namespace Framework
{
    public interface IFileManager : IManager
    {
        byte[] ReadFileStreaming(string relativePath);
        bool FileExistsPersistent(string relativePath);
        string ReadTextPersistent(string relativePath);
        string[] ReadLinesPersistent(string relativePath);
        bool WriteFilePersistent(string relativePath, byte[] buffer, bool overwrite);
        /// <summary>
        /// The overwrite default of true applies only to calls made through this interface, because
        /// default values come from the declared type being called.
        /// </summary>
        bool WriteTextPersistent(string relativePath, string contents, bool overwrite = true);
        bool DeleteFilePersistent(string path);
        bool DeleteFilePersistentAsync(string path);
        bool DeleteDirectoryPersistent(string directory);
        bool DeleteDirectoryPersistentAsync(string directory);
    }
}
