/*
 * Holds a file's recorded size and MD5 text. CheckDiff returns true when either given value
 * differs, for example an equal size with another hash.
 */
namespace Framework
{
    public class FileVersionItem
    {
        private ulong _size;
        private string _md5;

        public void LoadContent(string path, ulong size, string md5)
        {
            _size = size;
            _md5 = md5;
        }

        public bool CheckDiff(ulong size, string md5)
        {
            return _size != size || _md5 != md5;
        }
    }
}
