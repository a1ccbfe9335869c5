namespace Unity.IO.Compression
{
    //
    // Summary:
    //     Specifies whether to compress or decompress the underlying stream.
    public enum CompressionMode
    {
        //
        // Summary:
        //     Decompression mode.
        Decompress = 0,
        //
        // Summary:
        //     Compression mode.
        Compress = 1
    }
}
