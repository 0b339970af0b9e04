/*
 * Two field-only holders for zip extraction work; each DecompressThreadState points at a
 * DecompressProgress through ThreadDecompressProgress, so several states can share one set of
 * counters and one callback.
 */
using System;
using System.IO.Compression;
using System.Collections.Generic;
using System.Collections.Concurrent;

namespace JaltaVex.FileCompressor
{
    internal class DecompressProgress
    {
        /// <summary>
        /// Neither class has constructors or initializers, so this and every other reference field
        /// start null.
        /// </summary>
        public object Locker;
        public int FilesExtracted;
        public int Errors;

        public System.Action<int> ProgressChanged;
    }

    internal class DecompressThreadState
    {
        public string ZipFileName;
        public System.Collections.Generic.List<System.IO.Compression.ZipArchiveEntry>
            ZipArchiveEntryItems;
        public DecompressProgress ThreadDecompressProgress;
        public string OutputDir;
        public bool IsGUIDs;
        public int NumberOfEntries;
        public long ThreadIndex;
        public System.IO.Compression.ZipArchive ThisArhive;
        public bool AllowGzip;
    }
}
