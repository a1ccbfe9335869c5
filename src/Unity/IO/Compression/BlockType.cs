/*
 * Compressed block kinds are uncompressed, static or dynamic, numbered 0 to 2.
 */
namespace Unity.IO.Compression
{
    internal enum BlockType
    {
        Uncompressed = 0,
        Static = 1,
        Dynamic = 2
    }
}
