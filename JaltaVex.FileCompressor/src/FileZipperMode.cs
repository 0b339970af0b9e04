/*
 * Flags enum, so modes can combine; for example, Compress | Append is 0x5.
 */
namespace JaltaVex.FileCompressor
{
    using System;
    [Flags]
    public enum FileZipperMode
    {
        Compress = 0x1,
        Decompress = 0x2,
        Append = 0x4
    }
}
