namespace WebSocketSharp
{
    /// <summary>
	  /// Indicates whether the extension is defined.
    /// </summary>
    internal enum Rsv : byte
    {
        /// <summary>
        /// Extension is not defined.
        /// </summary>
        Off,

        /// <summary>
        /// Extension is defined.
        /// </summary>
        On
    }
}
