/*
 * Static file-system helpers over System.IO that keep no state of their own.
 */
using System.IO;

namespace Framework
{
    public static class FileHelper
    {
        public static bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public static string[] ReadLines(string path)
        {
            return File.ReadAllLines(path);
        }

        public static void DeleteFile(string path)
        {
            // A path that is not a file is treated as a directory and deleted with all its
            // contents; if neither exists, nothing happens.
            if (File.Exists(path))
            {
                File.Delete(path);
            }
            else
            {
                DeleteDirectory(path);
            }
        }

        public static void DeleteDirectory(string path)
        {
            if (Directory.Exists(path))
            {
                Directory.Delete(path, true);
            }
        }

        public static void WriteFile(string path, byte[] bytes)
        {
            // Creates every missing parent folder first so WriteAllBytes can write to a new path;
            // an existing file is replaced.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
        }
    }
}
