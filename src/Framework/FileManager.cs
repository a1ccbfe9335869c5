/*
 * Resolves relative paths against two roots given by App.pathManager. The streaming-assets root is
 * only read or copied from, while the persistent-data root is read, written, moved and deleted.
 * Reads return null for a missing file instead of throwing, and writes, moves and copies return
 * false when they find no source or would touch an existing target they may not replace. Each
 * Async variant runs its synchronous twin on the thread pool and returns true at once. A separate
 * dictionary caches objects loaded through Unity's Resources so that each path is loaded once
 * until it is unloaded.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using UnityEngine;

namespace Framework
{
    public class FileManager : Manager, IFileManager
    {
        /// <summary>
        /// Keyed by path alone, so a second LoadResource for the same path with another type
        /// returns the object cached first.
        /// </summary>
        private Dictionary<string, UnityEngine.Object> _resources = new Dictionary<string, UnityEngine.Object>();

        private static string Streaming(string path)
        {
            // Plain concatenation with no separator added, so the path must fit directly after the
            // root string; Persistent below works the same way.
            return App.pathManager.streamingAssetPathFile + path;
        }

        private static string Persistent(string path)
        {
            return App.pathManager.persistentDataPathFile + path;
        }

        public UnityEngine.Object LoadResource(string type, string path)
        {
            UnityEngine.Object resource;
            if (!_resources.TryGetValue(path, out resource))
            {
                // The type name is resolved with Type.GetType. A null result from Resources.Load
                // is cached as well, so the path is not tried again until UnloadResource drops it.
                resource = Resources.Load(path, System.Type.GetType(type));
                _resources[path] = resource;
            }
            return resource;
        }

        public void UnloadResource(string path)
        {
            UnityEngine.Object resource;
            if (_resources.TryGetValue(path, out resource))
            {
                // The entry leaves the cache before the asset is unloaded, so a later LoadResource
                // loads it afresh.
                _resources.Remove(path);
                Resources.UnloadAsset(resource);
            }
        }

        public bool DirectoryExistsStreaming(string directory)
        {
            return Directory.Exists(Streaming(directory));
        }

        public bool FileExistsStreaming(string relativePath)
        {
            return File.Exists(Streaming(relativePath));
        }

        public byte[] ReadFileStreaming(string relativePath)
        {
            return ReadFile(Streaming(relativePath));
        }

        public string ReadTextStreaming(string relativePath)
        {
            return ReadText(Streaming(relativePath));
        }

        public string[] ReadLinesStreaming(string relativePath)
        {
            return ReadLines(Streaming(relativePath));
        }

        public bool CopyFileStreaming(string source, string destination, bool overwrite)
        {
            // Copies from the streaming root into the persistent root; both arguments are relative
            // paths.
            return CopyFile(Streaming(source), Persistent(destination), overwrite);
        }

        public bool CopyFileStreamingAsync(string source, string destination, bool overwrite)
        {
            // The copy's result is discarded: true only means the task was queued, and an
            // exception inside the task does not reach the caller. The other Async methods behave
            // the same way.
            Task.Run(() => CopyFileStreaming(source, destination, overwrite));
            return true;
        }

        public bool DirectoryExistsPersistent(string directory)
        {
            return Directory.Exists(Persistent(directory));
        }

        public bool FileExistsPersistent(string relativePath)
        {
            return File.Exists(Persistent(relativePath));
        }

        public byte[] ReadFilePersistent(string relativePath)
        {
            return ReadFile(Persistent(relativePath));
        }

        public string ReadTextPersistent(string relativePath)
        {
            return ReadText(Persistent(relativePath));
        }

        public string[] ReadLinesPersistent(string relativePath)
        {
            return ReadLines(Persistent(relativePath));
        }

        public bool WriteFilePersistent(string relativePath, byte[] buffer, bool overwrite)
        {
            string path = Persistent(relativePath);
            // With overwrite false, an existing file is left alone and false is returned;
            // otherwise the file is created or replaced.
            if (!overwrite && File.Exists(path))
            {
                return false;
            }
            FileHelper.WriteFile(path, buffer);
            return true;
        }

        public bool WriteFilePersistentAsync(string relativePath, byte[] buffer, bool overwrite)
        {
            // The task reads buffer later on another thread, so changes made to the array before
            // the task runs reach the file.
            Task.Run(() => WriteFilePersistent(relativePath, buffer, overwrite));
            return true;
        }

        public bool WriteTextPersistent(string relativePath, string contents, bool overwrite)
        {
            // The contents are stored as UTF-8 bytes under the same overwrite rule.
            return WriteFilePersistent(relativePath, Encoding.UTF8.GetBytes(contents), overwrite);
        }

        public bool WriteTextPersistentAsync(string relativePath, string contents, bool overwrite)
        {
            Task.Run(() => WriteTextPersistent(relativePath, contents, overwrite));
            return true;
        }

        public bool DeleteFilePersistent(string path)
        {
            string fullPath = Persistent(path);
            // Unlike FileHelper.DeleteFile, this does not fall back to deleting a directory; a
            // missing file gives false.
            if (!File.Exists(fullPath))
            {
                return false;
            }
            File.Delete(fullPath);
            return true;
        }

        public bool DeleteFilePersistentAsync(string path)
        {
            Task.Run(() => DeleteFilePersistent(path));
            return true;
        }

        public bool MoveFilePersistent(string source, string destination)
        {
            string from = Persistent(source);
            string to = Persistent(destination);
            // A move never replaces an existing destination; it returns false in that case, and
            // also when the source is missing.
            if (!File.Exists(from) || File.Exists(to))
            {
                return false;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(to));
            File.Move(from, to);
            return true;
        }

        public bool MoveFilePersistentAsync(string source, string destination)
        {
            Task.Run(() => MoveFilePersistent(source, destination));
            return true;
        }

        public bool CopyFilePersistent(string source, string destination, bool overwrite)
        {
            return CopyFile(Persistent(source), Persistent(destination), overwrite);
        }

        public bool CopyFilePersistentAsync(string source, string destination, bool overwrite)
        {
            Task.Run(() => CopyFilePersistent(source, destination, overwrite));
            return true;
        }

        public bool DeleteDirectoryPersistent(string directory)
        {
            string path = Persistent(directory);
            if (!Directory.Exists(path))
            {
                return false;
            }
            // Deletes recursively, contents included.
            Directory.Delete(path, true);
            return true;
        }

        public bool DeleteDirectoryPersistentAsync(string directory)
        {
            Task.Run(() => DeleteDirectoryPersistent(directory));
            return true;
        }

        private static byte[] ReadFile(string path)
        {
            // Null marks a missing file, so callers can tell it apart from an empty file, which
            // reads as an empty array.
            return File.Exists(path) ? File.ReadAllBytes(path) : null;
        }

        private static string ReadText(string path)
        {
            // A missing file gives null, while an empty file gives an empty string.
            return File.Exists(path) ? File.ReadAllText(path) : null;
        }

        private static string[] ReadLines(string path)
        {
            return File.Exists(path) ? File.ReadAllLines(path) : null;
        }

        private static bool CopyFile(string source, string destination, bool overwrite)
        {
            // A missing source, or an existing destination when overwrite is false, gives false
            // before anything is touched.
            if (!File.Exists(source) || (!overwrite && File.Exists(destination)))
            {
                return false;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(destination));
            File.Copy(source, destination, overwrite);
            return true;
        }
    }
}
