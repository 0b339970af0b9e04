/*
 * Implements IPathExistsProvider by passing each check straight to the real file system through
 * File and Directory.
 */
using System.IO;

namespace JaltaVex.Common
{
    public class PathExistsProvider : IPathExistsProvider
    {
        public bool FileExists(string filePath)
        {
            return File.Exists(filePath);
        }

        public bool DirectoryExists(string dirPath)
        {
            return Directory.Exists(dirPath);
        }
    }
}
