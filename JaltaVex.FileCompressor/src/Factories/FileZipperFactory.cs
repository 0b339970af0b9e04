/*
 * Builds IFileZipper objects by passing the arguments straight to the FileZipper constructors; the
 * path overload defaults to Fastest compression and the stream overload defaults to Optimal.
 */
namespace JaltaVex.FileCompressor.Factories
{
    using JaltaVex.FileCompressor.Interfaces;
    using System.IO;
    using System.IO.Compression;
    public class FileZipperFactory : IFileZipperFactory
    {
        public IFileZipper Create(string zipFileName, FileZipperMode mode, CompressionLevel defaultCompression = CompressionLevel.Fastest)
        {
            return new FileZipper(zipFileName, mode, defaultCompression);
        }

        public IFileZipper Create(Stream stream, FileZipperMode mode, CompressionLevel defaultCompression = CompressionLevel.Optimal)
        {
            return new FileZipper(stream, mode, defaultCompression);
        }
    }
}
