namespace WebSocketSharp
{
    /// <summary>
    /// Indicates whether the message is the last in a series of data fragments.
    /// </summary>
    internal enum Fin : byte
    {
        /// <summary>
        /// More message fragments.
        /// </summary>
        More,

        /// <summary>
        /// Final message fragment.
        /// </summary>
        Final
    }
}
