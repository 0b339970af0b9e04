/*
 * Reads and writes zip archives with System.IO.Compression, either on a named file or on a stream
 * from the caller. The file constructor opens the file in a mode that matches the FileZipperMode
 * flags, then passes the stream to the stream constructor. That constructor builds the one
 * ZipArchive that all the methods share. CompressFolder adds entries to that archive. Decompress
 * spreads the file entries across worker threads, which share one lock-guarded counter; the
 * counter drives ProgressChanged and tallies failed entries.
 */
namespace JaltaVex.FileCompressor
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;
    using System.Linq;
    using System.Threading;
    using JaltaVex.Common;
    using JaltaVex.FileCompressor.Interfaces;

    /// <summary>
    /// A zip archive on a file or a stream: Compress creates it (with Append, adds to the entries
    /// already there), Decompress reads it. ProgressChanged reports the percent done. Dispose writes
    /// the archive and closes the file or stream.
    /// </summary>
    public class FileZipper : IFileZipper
    {
        /// <summary>
        /// All members share this archive; when the zipper has a file name, Decompress workers
        /// leave it alone and open their own read-only copies.
        /// </summary>
        private readonly ZipArchive _archive;
        /// <summary>
        /// Null when the zipper is built on a stream; Decompress takes that null as the sign to use
        /// one worker on _archive, and the log messages print the value.
        /// </summary>
        private readonly string _zipFileName;
        /// <summary>
        /// Every entry CompressFolder creates uses this level; nothing else reads it.
        /// </summary>
        private readonly CompressionLevel _compression;

        /// <summary>
        /// Raised with whole percents up to 100 from integer division; during Decompress it fires
        /// on worker threads, one call at a time under the shared lock.
        /// </summary>
        public event Action<int> ProgressChanged;

        /// <summary>
        /// Decompress is tested first, so a mode with both Decompress and Append opens the file
        /// read-only. FileShare.Read lets Decompress workers open the same file again while this
        /// handle stays open. Append uses OpenOrCreate so existing entries survive; plain compress
        /// uses Create, which truncates an existing file.
        /// </summary>
        public FileZipper(string zipFileName, FileZipperMode mode, CompressionLevel defaultCompression)
            : this(mode.HasFlag(FileZipperMode.Decompress)
                ? new FileStream(zipFileName, FileMode.Open, FileAccess.Read, FileShare.Read)
                : new FileStream(zipFileName, mode.HasFlag(FileZipperMode.Append) ? FileMode.OpenOrCreate : FileMode.Create), mode, defaultCompression)
        {
            // Set only after the chained constructor has built the archive; nothing in that
            // constructor reads it.
            _zipFileName = zipFileName;
        }

        public FileZipper(Stream stream, FileZipperMode mode, CompressionLevel defaultCompression)
        {
            _compression = defaultCompression;
            // Decompress maps to Read and Append to Update, which keeps existing entries and
            // accepts new ones; any other mode gives Create, which only writes new entries. Update
            // needs a stream that can read, write and seek.
            _archive = new ZipArchive(stream, mode.HasFlag(FileZipperMode.Decompress) ? ZipArchiveMode.Read
                : mode.HasFlag(FileZipperMode.Append) ? ZipArchiveMode.Update : ZipArchiveMode.Create);
        }

        /// <summary>
        /// Full names of the file entries; folder entries are left out, so the count matches the files
        /// an extraction writes.
        /// </summary>
        public IEnumerable<string> FilesInZip => GetZipFileEntries().Select(e => e.FullName);

        /// <summary>
        /// Folder entries have an empty Name because their FullName ends in '/', so this filter
        /// keeps only files; the result is a new list taken at call time.
        /// </summary>
        public List<ZipArchiveEntry> GetZipFileEntries()
        {
            return _archive.Entries.Where(e => !string.IsNullOrEmpty(e.Name)).ToList();
        }

        /// <summary>
        /// Entry paths are taken relative to inputFolder, with '/' between folders.
        /// </summary>
        public bool CompressFolder(string inputFolder)
        {
            try
            {
                // Trimming trailing separators before adding one gives the right start whether or
                // not inputFolder ends in a separator: 'C:\in\' trims to 'C:\in' (5 chars), so
                // 'C:\in\sub\a.txt' gives Substring(6) = 'sub\a.txt', stored as 'sub/a.txt'.
                var relativePathStart = inputFolder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar).Length + 1;
                // An empty folder yields no files, so no progress is raised and the method returns
                // true with nothing added.
                var files = Directory.GetFiles(inputFolder, "*", SearchOption.AllDirectories);
                for (var i = 0; i < files.Length; i++)
                {
                    _archive.CreateEntryFromFile(files[i], files[i].Substring(relativePathStart).Replace(Path.DirectorySeparatorChar, '/'), _compression);
                    // With 3 files the reports are 33, 66 and 100; multiplying before dividing
                    // keeps integer division from rounding every step to 0.
                    ProgressChanged?.Invoke((i + 1) * 100 / files.Length);
                }

                return true;
            }
            catch (Exception ex)
            {
                // Any failure, a missing folder included, ends the loop; entries created before it
                // stay in the archive and the caller only sees false.
                PlatformLogger.LogWarn("FZI - CompressFolder: Error - ZipFile:" + _zipFileName, ex);
                return false;
            }
        }

        /// <summary>
        /// doNotExpandSubDirs writes every file straight into outputDir; allowGzip gunzips ".gz"
        /// entries into files without that extension. False when any entry failed.
        /// </summary>
        public bool Decompress(string outputDir, bool doNotExpandSubDirs = false, bool allowGzip = false)
        {
            // Taken once, so the workers' shares and the percent divisor all use the same entry
            // list.
            var entries = GetZipFileEntries();
            Directory.CreateDirectory(outputDir);
            // Percent is the extracted count over all file entries, so 2 of 8 gives 25; this only
            // runs after an entry has been extracted, so entries.Count is at least 1 here.
            var progress = new DecompressProgress { Locker = new object(), ProgressChanged = count => ProgressChanged?.Invoke(count * 100 / entries.Count) };
            // One ZipArchive must not be read from two threads: each worker on a zip file opens the file
            // itself, and an archive on a stream gets a single worker.
            var workers = _zipFileName == null ? 1 : Math.Max(1, ConfigHolder.NumberOfDecompressionThreads);
            // Entries are dealt round-robin: with 5 entries and 2 workers, worker 0 gets entries
            // 0, 2 and 4, and worker 1 gets 1 and 3. A configured thread count below 1 still gives
            // one worker.
            var threads = Enumerable.Range(0, workers).Select(i => new DecompressThreadState
            {
                ZipFileName = _zipFileName,
                ZipArchiveEntryItems = entries.Where((e, n) => n % workers == i).ToList(),
                ThreadDecompressProgress = progress,
                OutputDir = outputDir,
                NumberOfEntries = entries.Count,
                ThreadIndex = i,
                ThisArhive = _zipFileName == null ? _archive : null,
                AllowGzip = allowGzip
            }).Select(state => new Thread(() => ExtractEntries(state, doNotExpandSubDirs))).ToList();
            // All workers start before any is joined so they run in parallel; the method returns
            // only after every one has finished.
            threads.ForEach(t => t.Start());
            threads.ForEach(t => t.Join());
            // Read after Join, so every worker's increments are visible without the lock. A failed
            // entry never advances FilesExtracted, so the last reported percent then stays below
            // 100.
            return progress.Errors == 0;
        }

        private static void ExtractEntries(DecompressThreadState state, bool doNotExpandSubDirs)
        {
            // Workers on a named file open their own read-only archive, which is disposed when the
            // block ends. On a stream they use the shared archive and the using holds null, which
            // it skips.
            using (var ownArchive = state.ThisArhive == null ? ZipFile.OpenRead(state.ZipFileName) : null)
            {
                foreach (var item in state.ZipArchiveEntryItems)
                {
                    try
                    {
                        // The entry is looked up again by FullName because the listed entry
                        // belongs to the caller's archive, not necessarily to the one this worker
                        // reads.
                        var entry = (ownArchive ?? state.ThisArhive).GetEntry(item.FullName);
                        var gzipped = state.AllowGzip && entry.Name.EndsWith(".gz", StringComparison.OrdinalIgnoreCase);
                        var name = doNotExpandSubDirs ? entry.Name : entry.FullName;
                        // With allowGzip, 'scans/img.dcm.gz' is written as 'scans/img.dcm'. With
                        // doNotExpandSubDirs only Name is kept, so entries with equal names in
                        // different folders map to the same output path.
                        var outputFile = Path.Combine(state.OutputDir, gzipped ? name.Substring(0, name.Length - 3) : name);
                        // Creates the entry's subfolders under outputDir; for a name without
                        // folders this is outputDir itself.
                        Directory.CreateDirectory(Path.GetDirectoryName(outputFile));
                        // When the entry is gzipped, a GZipStream wraps the entry stream, so its
                        // bytes are unpacked on the way to the output file.
                        using (var input = entry.Open())
                        using (var output = File.Create(outputFile))
                        {
                            (gzipped ? new GZipStream(input, CompressionMode.Decompress) : input).CopyTo(output);
                        }

                        lock (state.ThreadDecompressProgress.Locker)
                        {
                            // Counting and reporting inside one lock keeps the reported percents
                            // in rising order across workers.
                            state.ThreadDecompressProgress.ProgressChanged(++state.ThreadDecompressProgress.FilesExtracted);
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failed entry is logged and counted, and the worker goes on with its
                        // next entry instead of stopping.
                        PlatformLogger.LogWarn("FZI - Decompress: Error - Entry:" + item.FullName + " ZipFile:" + state.ZipFileName, ex);
                        lock (state.ThreadDecompressProgress.Locker)
                        {
                            state.ThreadDecompressProgress.Errors++;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Extracts into a new folder under ServerTempPath and returns it; null when an entry failed.
        /// </summary>
        public string DecompressToTemp(bool doNotExpandSubDirs = false, bool allowGzip = false)
        {
            // A fresh GUID folder for each call keeps separate extractions from writing into each
            // other.
            var tempDir = Path.Combine(ConfigHolder.ServerTempPath, Guid.NewGuid().ToString());
            return Decompress(tempDir, doNotExpandSubDirs, allowGzip) ? tempDir : null;
        }

        public void Dispose()
        {
            _archive.Dispose();
        }

        // The members below have no caller; what they must do is not known here.
        public string DecompressToTemp(IEnumerable<string> files) => throw new NotSupportedException();
        public bool DecompressWithoutSubDir(string outputDir, bool allowGzip = false) => throw new NotSupportedException();
        public bool DecompressFiles(IEnumerable<string> files, string outputDir, bool isGuid = false) => throw new NotSupportedException();
        public bool DecompressFiles(string[] files, string outputDir, bool isGuid = false) => throw new NotSupportedException();
        public bool DecompressFile(string file, out MemoryStream outputStream) => throw new NotSupportedException();
        public bool DecompressFile(string file, string outputFile) => throw new NotSupportedException();
        public bool DecompressFirstDicomFile(out string outputFile, bool allowGzip) => throw new NotSupportedException();
        public bool DecompressGivenFile(string fileName, out string outputFile) => throw new NotSupportedException();
        public bool CompressFolderFromZip(string inputZipFile, string sPrefixDirectoryName, Dictionary<string, bool> imageFilenames) => throw new NotSupportedException();
        public bool CompressFiles(string[] inputFiles) => throw new NotSupportedException();
        public bool CompressFiles(IEnumerable<string> inputFiles) => throw new NotSupportedException();
        public bool CompressFilesWithGivenNamesAddDICOMDIR(Dictionary<string, string> fileDic) => throw new NotSupportedException();
        public bool CompressFilesWithGivenNames(Dictionary<string, string> fileDic, bool allowGunzip) => throw new NotSupportedException();
        public bool CompressFiles(Dictionary<string, Stream> inputStreams) => throw new NotSupportedException();
        public bool CompressFolders(string[] inputFolders) => throw new NotSupportedException();
        public bool CompressFolders(IEnumerable<string> inputFolders) => throw new NotSupportedException();
    }
}
