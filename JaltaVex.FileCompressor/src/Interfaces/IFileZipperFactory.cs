/*
 * Opens an IFileZipper over a file path or a stream; the default compression is Fastest for paths
 * and Optimal for streams.
 */
namespace JaltaVex.FileCompressor.Interfaces
{
    using System.IO;
    using System.IO.Compression;
    public interface IFileZipperFactory
    {
        IFileZipper Create(string zipFileName, FileZipperMode mode, CompressionLevel defaultCompression = CompressionLevel.Fastest);

        IFileZipper Create(Stream stream, FileZipperMode mode, CompressionLevel defaultCompression = CompressionLevel.Optimal);
    }
}
