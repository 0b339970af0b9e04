using System;
using System.Collections.Concurrent;
using System.IO;

namespace JaltaVex.Common
{
    public static class DataDirectories
    {
        /// <summary>
        /// Replaceable so another implementation can stand in; it defaults to the shared singleton.
        /// </summary>
        public static IDataDirectoriesImpl Impl { get; set; } = DataDirectoriesImpl.Instance;

        public static string GetAvailablePath(MultipleArchives archivePaths, string relPath, bool isFile,
                                              DataDirectoryType type, bool ignoreDefault,
                                              Archive preferredArchive = null)
        {
            return Impl.GetAvailablePath(archivePaths, relPath, isFile, type, ignoreDefault, preferredArchive);
        }

        public static bool CheckAccess(MultipleArchives archivePaths) => Impl.CheckAccess(archivePaths);

        public static string GetAvailableBasePath(MultipleArchives archivePaths, string relPath, bool isFile,
                                                  DataDirectoryType type)
        {
            return Impl.GetAvailableBasePath(archivePaths, relPath, isFile, type);
        }
    }

    /// <summary>
    /// Gets the path to a local source of data for the given type (eg. thumbnail or preview image)
    /// If a file or directory is supplied in <paramref name="relPath"/>, it will check whether that exists on disk
    /// and if so, return it. If it does not exist, it will return the default path for that data type (or a path in
    /// the DicomStore dir, if no explicit default path exists for that data type).
    /// </summary>
    public class DataDirectoriesImpl : IDataDirectoriesImpl
    {
        private static readonly Lazy<DataDirectoriesImpl> lazyInstance =
            new Lazy<DataDirectoriesImpl>(() => new DataDirectoriesImpl());

        /// <summary>
        /// Holds the archive data directory for a type, not a full path, from the last successful
        /// search.
        /// </summary>
        private readonly ConcurrentDictionary<DataDirectoryType, string> LastValidArchiveByType =
            new ConcurrentDictionary<DataDirectoryType, string>();

        private DataDirectoriesImpl() { }

        public static DataDirectoriesImpl Instance { get { return lazyInstance.Value; } }


        /// <summary>
        /// Checks every archive and logs each missing one instead of stopping at the first. Any
        /// exception counts as no access.
        /// </summary>
        public bool CheckAccess(MultipleArchives archivePaths)
        {
            try
            {
                var result = true;
                foreach (var arch in archivePaths.Archives)
                {
                    if (!Directory.Exists(arch.ArchivePath))
                    {
                        PlatformLogger.LogWarn("DDR - CheckAccess(): archive path directory does not exist: " +
                                               arch.ArchivePath);
                        result = false;
                    }
                }
                return result;
            }
            catch (Exception e)
            {
                PlatformLogger.LogWarn("DDR - CheckAccess(): exception.", e);
                return false;
            }
        }

        /// <summary>
        /// Same as GetAvailablePath, but only for files.
        /// </summary>
        /// <param name="preferredArchive">
        /// If the data has already been generated, then use the same archive again.
        /// Fixes bug, that a PDF may be created in a file which has been connected earlier but not any more, and is
        /// therefore in the default path not linked in db.
        /// </param>
        private string GetPredictedPath(DataDirectoryType type, string relPath, Archive preferredArchive = null)
        {
            // The preferred archive wins over the cached one. The path is returned without
            // checking it exists, and the caller does that check.
            if (preferredArchive != null)
            {
                string prefArchPath = preferredArchive.GetPath(type);
                PlatformLogger.LogDebug("CIL - Using preferred path " + prefArchPath + " for " + relPath);
                return Path.Combine(prefArchPath, relPath);
            }

            // Reads and writes of the cache share this lock, so the check and the read see the
            // same entry.
            lock (LastValidArchiveByType)
            {
                if (LastValidArchiveByType.ContainsKey(type))
                    return Path.Combine(LastValidArchiveByType[type], relPath);
            }
            // An empty string means there is no prediction.
            return string.Empty;
        }



        /// <summary>
        /// Looks for existing file/directory at the given relative paths, based on the values of
        /// the data directory configuration for the given data type. If found, returns a path that consists of the
        /// found data directory value and the given relative path. If not found, it returns the default path,
        /// or null if <paramref name="ignoreDefault"/> is set.
        /// </summary>
        /// <param name="archivePaths">The paths in all available archives.</param>
        /// <param name="relPath">The relative path to look for in the available data directories</param>
        /// <param name="preferredArchive">
        /// Use this archive, if none has been found before. We need this in case the master archive is not available.
        /// Otherwise we unnecessarily create stuff twice.
        /// </param>
        public string GetAvailablePath(MultipleArchives archivePaths, string relPath, bool isFile, DataDirectoryType type,
                                              bool ignoreDefault, Archive preferredArchive = null)
        {
            PlatformLogger.LogDebug("DDR - Called GetAvailablePath: " + relPath);
            string predPath = GetPredictedPath(type, relPath, preferredArchive);
            // The predicted path is used only if it exists on disk. A hit here does not change the
            // cache.
            if (!string.IsNullOrEmpty(predPath))
            {
                if (isFile)
                {
                    PlatformLogger.LogDebug("DDR - Searching for last best FILE path " + predPath);
                    if (File.Exists(predPath))
                        return predPath;
                }
                else
                {
                    PlatformLogger.LogDebug("DDR - Searching for last best DIRECTORY path " + predPath);
                    if (Directory.Exists(predPath))
                        return predPath;
                }
            }

            string archiveDataPath = null;

            // Archives are searched in list order. The first archive holding the path is cached
            // for this type.
            foreach (Archive arch in archivePaths.Archives)
            {
                archiveDataPath = arch.GetPath(type);

                string path = Path.Combine(archiveDataPath, relPath);
                if (path == null) return null;

                if (isFile)
                {
                    PlatformLogger.LogDebug("DDR - Searching for FILE path " + path);
                    if (File.Exists(path))
                    {
                        lock (LastValidArchiveByType)
                        {
                            LastValidArchiveByType[type] = archiveDataPath;
                        }
                        return path;
                    }
                }
                else
                {
                    PlatformLogger.LogDebug("DDR - Searching for DIRECTORY path " + path);
                    if (Directory.Exists(path))
                    {
                        lock (LastValidArchiveByType)
                        {
                            LastValidArchiveByType[type] = archiveDataPath;
                        }
                        return path;
                    }
                }
            }

            // The default is the first archive's directory for the type, or its DicomPath when
            // that is null.
            string defaultPath = archivePaths[0].GetPath(type) ?? archivePaths[0].DicomPath;
            if (ignoreDefault)
            {
                return null;
            }
            else
            {
                return Path.Combine(defaultPath, relPath);
            }
        }


        /// <summary>
        /// Ignores the cache and the preferred archive. It returns the archive root, not the type
        /// directory, and an empty string if none holds the path.
        /// </summary>
        public string GetAvailableBasePath(MultipleArchives archivePaths, string relPath, bool isFile, DataDirectoryType type)
        {
            Archive arch = archivePaths.Archives.Find(path =>
            {
                string fullPath = Path.Combine(path.GetPath(type), relPath);
                return isFile ? File.Exists(fullPath) : Directory.Exists(fullPath);
            });

            return arch?.ArchivePath ?? string.Empty;
        }
    }
}
