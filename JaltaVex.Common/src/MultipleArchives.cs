/*
 * Keeps an ordered list of Archive entries and finds which archive directory holds a file, trying
 * every archive for one type before moving on to the next type.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace JaltaVex.Common
{
    public class MultipleArchives
    {
        private readonly List<Archive> _archives = new List<Archive>();

        public string GetDirectoryPathFileExist(List<string> types, string relPath, string filename)
        {
            // Types form the outer loop, so type order outranks archive order; the first hit
            // returns the directory, not the file path.
            foreach (var type in types)
            foreach (var archive in _archives)
                if (File.Exists(Path.Combine(archive.ArchivePath, type, relPath, filename)))
                    return Path.Combine(archive.ArchivePath, type, relPath);

            // With no match, the first configured primary archive and the first type are used; an
            // empty types list throws here.
            return Path.Combine(ConfigHolder.ArchivePrimaryPaths[0].ArchivePath, types[0], relPath);
        }

        public void Add(Archive a)
        {
            _archives.Add(a);
        }

        public int Count => _archives.Count;

        public void AddRange(MultipleArchives list)
        {
            _archives.AddRange(list._archives);
        }

        public List<Archive> Archives => _archives;

        public Archive this[int i]
        {
            get { return _archives[i]; }
            set { _archives[i] = value; }
        }

        public Archive GetArchiveByBasePath(string basePath)
        {
            // Exact, case-sensitive path comparison; returns null when no archive matches.
            return Archives.Find(delegate(Archive archive)
            {
                return archive.ArchivePath == basePath;
            });
        }
    }
}
