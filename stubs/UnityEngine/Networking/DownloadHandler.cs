// Stand-in for UnityEngine.Networking.DownloadHandler: the body a UnityWebRequest received.
namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        internal DownloadHandler(byte[] data)
        {
            this.data = data;
        }

        public byte[] data { get; }
    }
}
