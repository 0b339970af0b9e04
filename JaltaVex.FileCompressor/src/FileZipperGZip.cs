/*
 * Gzip-compresses and decompresses single files and reads zip archive listings, all through one
 * shared instance. Gzip and GunzipToFile stream data from one file to another, while
 * GunzipToStream holds the whole decompressed content in memory. GetFiles and TestIntegrity open
 * the path as a zip archive, not as gzip. Both catch every exception and fall back to an empty
 * array or false. No state is kept between calls.
 */
namespace JaltaVex.FileCompressor
{
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using JaltaVex.Common;
    using JaltaVex.FileCompressor.Interfaces;

    public class FileZipperGZip : IFileZipperGZip
    {
        /// <summary>
        /// Lazy with its default thread-safety mode builds the one instance on first use of
        /// Instance, and the private constructor stops other code from creating more.
        /// </summary>
        private static Lazy<IFileZipperGZip> _lazyInstance = new Lazy<IFileZipperGZip>(() => 
        { 
            return new FileZipperGZip(); 
        });

        public static IFileZipperGZip Instance
        {
            get
            {
                return _lazyInstance.Value;
            }
        }
        private FileZipperGZip()
        {
        }
        /// <summary>
        /// FileMode.Create truncates an existing destination; the GZipStream is disposed first so
        /// its trailer is written before the file closes.
        /// </summary>
        public void Gzip(string src, string dst, bool overwrite = true )
        {
            using (var sourceStream = new FileStream(src, FileMode.Open, FileAccess.Read))
            {
                using (var destinationStream = new FileStream(dst, FileMode.Create, FileAccess.Write))
                {
                    using (var gZipStream = new GZipStream(destinationStream, CompressionLevel.Fastest))
                    {
                        sourceStream.CopyTo(gZipStream);
                    }
                }
            }
        }

        public Stream GunzipToStream(string filepath)
        {
            using (var sourceStream = new FileStream(filepath, FileMode.Open, FileAccess.Read))
            {
                // The MemoryStream is not disposed here, so the caller owns it; the source file is
                // closed before returning.
                var outStream = new MemoryStream();
                using (var gZipStream = new GZipStream(sourceStream, CompressionMode.Decompress))
                {
                    gZipStream.CopyTo(outStream);
                    // Rewinds the stream so the caller reads from the start and does not get an
                    // empty read.
                    outStream.Position = 0;
                }
                
                    return outStream;
                }
        }
            /// <summary>
            /// Give the input and output file
            /// </summary>
        public void GunzipToFile(string src, string dst)
        {           
            using (var sourceStream = new FileStream(src, FileMode.Open, FileAccess.Read))
            {
                using (var outputStream = new FileStream(dst, FileMode.Create))
                {
                    using (var gZipStream = new GZipStream(sourceStream, CompressionMode.Decompress))
                    {
                        gZipStream.CopyTo(outputStream);
                    }
                }
            }
        }

        public string[] GetFiles(string zipFile)
        {
            try
            {
                if (File.Exists(zipFile))
                {
                    using (var archive = ZipFile.OpenRead(zipFile))
                    {
                        if (archive.Entries.Count > 0)
                        {
                            // Names come without folder paths, so same-named files in different
                            // folders both show up under one name; directory entries have an empty
                            // Name and are dropped.
                            return archive.Entries.Where(y => !string.IsNullOrEmpty(y.Name)).Select(y => y.Name).ToArray();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PlatformLogger.LogWarn("FZI - GetFiles: Error - ZipFile:" + zipFile, ex);
            }

            return Array.Empty<string>();
        }

        /// <summary>
        /// Only checks that the archive opens and has at least one entry; entry data is never read
        /// or verified.
        /// </summary>
        public bool TestIntegrity(string zipFile)
        {
            var ret = false;
            try
            {
                if (File.Exists(zipFile))
                {
                    using (var archive = ZipFile.OpenRead(zipFile))
                    {
                        ret = archive.Entries.Count > 0;
                    }
                }
            }
            catch
            {
            }

            return ret;
        }        
    }
}
