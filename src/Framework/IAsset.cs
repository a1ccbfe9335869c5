/*
 * Contract for a loaded asset with an id, url, use count, last use time, autoClear flag, raw bytes
 * and disposal.
 */
namespace Framework
{
    public interface IAsset
    {
        string id { get; set; }
        string url { get; set; }
        int useCount { get; set; }
        double lastUseTime { get; set; }
        bool autoClear { get; set; }
        byte[] GetBytes();
        void Use(int count);
        void Unuse(int count);
        void OnAdd();
        void Dispose();
    }
}
