/*
 * Blend modes are numbered 0 to 11, and Normal is 0, so a default-initialized ShaderBlendMode
 * reads as Normal.
 */
namespace Framework
{
    public enum ShaderBlendMode
    {
        Normal = 0,
        None = 1,
        Add = 2,
        Multiply = 3,
        Screen = 4,
        Erase = 5,
        Mask = 6,
        Below = 7,
        Off = 8,
        Custom1 = 9,
        Custom2 = 10,
        Custom3 = 11,
    }
}
