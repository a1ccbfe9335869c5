namespace WebSocketSharp.Net
{
    /// <summary>
    /// Contains the values of the schemes for authentication.
    /// </summary>
    public enum AuthenticationSchemes
    {
        /// <summary>
        /// No authentication is allowed.
        /// </summary>
        None,
        /// <summary>
        /// Digest authentication is allowed.
        /// </summary>
        Digest = 1,
        /// <summary>
        /// Basic authentication is allowed.
        /// </summary>
        Basic = 8,
        /// <summary>
        /// Anonymous authentication is allowed.
        /// </summary>
        Anonymous = 0x8000
    }
}
