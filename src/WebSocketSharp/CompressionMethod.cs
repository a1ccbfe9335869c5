namespace WebSocketSharp
{
    /// <summary>
    /// Indicates the compression method.
    /// </summary>
    /// <remarks>
    ///   <para>
    ///   Each value indicates a compression method for a WebSocket per-message
    ///   compression extension.
    ///   </para>
    ///   <para>
    ///   Currently the following methods are supported:
    ///   </para>
    ///   <list type="bullet">
    ///     <item>
    ///       <term>
    ///         <see cref="None"/>
    ///       </term>
    ///       <description>
    ///       Nothing is specified.
    ///       </description>
    ///     </item>
    ///     <item>
    ///       <term>
    ///         <see cref="Deflate"/>
    ///       </term>
    ///       <description>
    ///       <para>
    ///       DEFLATE specified in
    ///       <see href="https://tools.ietf.org/html/rfc1951">RFC 1951</see>.
    ///       </para>
    ///       </description>
    ///     </item>
    ///   </list>
    /// </remarks>
    public enum CompressionMethod : byte
    {
        /// <summary>
        /// Not compressed.
        /// </summary>
        None,
        /// <summary>
        /// DEFLATE.
        /// </summary>
        Deflate
    }
}
