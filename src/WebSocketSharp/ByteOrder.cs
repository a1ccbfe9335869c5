namespace WebSocketSharp
{
    /// <summary>
    /// Indicates the byte order.
    /// </summary>
    public enum ByteOrder {

        /// <summary>
        /// Specifies the least significant byte first.
        /// </summary>
        Little,

        /// <summary>
        /// Specifies the most significant byte first.
        /// </summary>
        Big
    }
}
