/*
 * Contract for gzip compression and decompression of single files, plus listing and checking zip
 * archives by path.
 */
namespace JaltaVex.FileCompressor.Interfaces
{
    using System.IO;

    public interface IFileZipperGZip
    {
        void Gzip(string src, string dst, bool overwrite = true);
        Stream GunzipToStream(string filepath);
        // Decompress Gzip
        void GunzipToFile(string src, string dst);
        string[] GetFiles(string zipFile);
        bool TestIntegrity(string zipFile);
    }
}
