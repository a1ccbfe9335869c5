/*
 * The chunked input states move from None through Data, DataEnded and Trailer to End.
 */
namespace WebSocketSharp.Net
{
    internal enum InputChunkState
    {
        None,
        Data,
        DataEnded,
        Trailer,
        End
    }
}
