/*
 * Describes a zip archive handler that extracts entries to a temporary folder, a chosen folder, a
 * single file or a MemoryStream. It also builds archives from files, folders, files under new
 * names or streams. Most members return a bool. It extends IDisposable, so callers should dispose
 * each instance.
 */
namespace JaltaVex.FileCompressor.Interfaces
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Compression;

    public interface IFileZipper : IDisposable
    {
        #region Methods


        // Decompress methods

        string DecompressToTemp(bool doNotExpandSubDirs = false, bool allowGzip = false);
        string DecompressToTemp(IEnumerable<string> files);

        bool Decompress(string outputDir, bool doNotExpandSubDirs = false, bool allowGzip = false);

        bool DecompressWithoutSubDir(string outputDir, bool allowGzip = false);

        bool DecompressFiles(IEnumerable<string> files, string outputDir, bool isGuid = false);

        bool DecompressFile(string file, out MemoryStream outputStream);

        bool DecompressFile(string file, string outputFile);

        /// <summary>
        /// Array overload next to the IEnumerable one; a string[] argument binds here by exact type
        /// match.
        /// </summary>
        bool DecompressFiles(string[] files, string outputDir, bool isGuid= false );

        bool DecompressFirstDicomFile(out string outputFile, bool allowGzip);

        List<ZipArchiveEntry> GetZipFileEntries();
        bool DecompressGivenFile(string fileName, out string outputFile);

        //Compress methods

        bool CompressFolderFromZip(string inputZipFile, string sPrefixDirectoryName, Dictionary<string, bool> imageFilenames);


        bool CompressFolder(string inputFolder);


        bool CompressFiles(string[] inputFiles);
        bool CompressFiles(IEnumerable<string> inputFiles);

        bool CompressFilesWithGivenNamesAddDICOMDIR(Dictionary<string, string> fileDic);
        bool CompressFilesWithGivenNames(Dictionary<string, string> fileDic, bool allowGunzip);

        bool CompressFiles(Dictionary<string, Stream> inputStreams);

        bool CompressFolders(string[] inputFolders);

        bool CompressFolders(IEnumerable<string> inputFolders);

        #endregion
    }
}
