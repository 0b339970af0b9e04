/*
 * Mutable record for one file chunk: the file, start and end positions, an uploaded flag and a
 * part file path.
 */
using System.IO;

namespace JaltaVex.Common
{
    public class UploadChunkClass
    {
        public FileInfo fInfo;
        public long startIndex;
        public long endIndex;
        public bool IsUploaded;
        public string PartDownloadFilePath;
    }
}
