/*
 * The line-ending scan states are none seen, carriage return seen and line feed seen.
 */
namespace WebSocketSharp.Net
{
    internal enum LineState
    {
        None,
        Cr,
        Lf
    }
}
