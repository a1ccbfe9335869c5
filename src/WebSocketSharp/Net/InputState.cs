/*
 * The input parsing state is RequestLine, which is 0 and the default, and then Headers.
 */
namespace WebSocketSharp.Net
{
    internal enum InputState
    {
        RequestLine,
        Headers
    }
}
