// Stand-in for UnityEngine.Rendering.BlendMode: blend factors of a shader.
namespace UnityEngine.Rendering
{
    public enum BlendMode
    {
        Zero = 0,
        One = 1,
        DstColor = 2,
        SrcAlpha = 5,
        OneMinusSrcColor = 6,
        OneMinusSrcAlpha = 10,
    }
}
