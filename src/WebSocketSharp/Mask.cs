namespace WebSocketSharp
{
    /// <summary>
    /// Indicates whether the payload data is masked.
    /// </summary>
    internal enum Mask : byte
    {
        /// <summary>
        /// Payload data is not masked.
        /// </summary>
        Off,

        /// <summary>
        /// Payload data is masked.
        /// </summary>
        On
    }
}
