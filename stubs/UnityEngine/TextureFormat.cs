// Stand-in for UnityEngine.TextureFormat: the pixel layout of a texture.
namespace UnityEngine
{
    public enum TextureFormat
    {
        RGB24 = 3,
        RGBA32 = 4,
    }
}
