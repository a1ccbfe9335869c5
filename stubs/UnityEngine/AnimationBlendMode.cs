// Stand-in for UnityEngine.AnimationBlendMode: how animations blend.
namespace UnityEngine
{
    public enum AnimationBlendMode
    {
        Blend = 0,
        Additive = 1,
    }
}
