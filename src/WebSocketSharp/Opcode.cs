namespace WebSocketSharp
{
    /// <summary>
    /// Contains the values of the opcode that indicates the message type.
    /// </summary>
    internal enum Opcode : byte
    {
        /// <summary>
        /// Equivalent to numeric value 0. Indicates continuation frame.
        /// </summary>
        Cont,

        /// <summary>
        /// Equivalent to numeric value 1. Indicates text frame.
        /// </summary>
        Text,

        /// <summary>
        /// Equivalent to numeric value 2. Indicates binary frame.
        /// </summary>
        Binary,

        /// <summary>
        /// Equivalent to numeric value 8. Indicates connection close frame.
        /// </summary>
        Close = 8,

        /// <summary>
        /// Equivalent to numeric value 9. Indicates ping frame.
        /// </summary>
        Ping,

        /// <summary>
        /// Equivalent to numeric value 10. Indicates pong frame.
        /// </summary>
        Pong
    }
}
