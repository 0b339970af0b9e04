/*
 * Carries a version string together with its creation date, an optional file name and a zip-entry
 * timestamp.
 */
using System;

namespace JaltaVex.CloudUpdater
{
    public class PELMERIAVersion
    {
        public DateTime DateCreated { get; set; }
        public string FileName { get; set; }
        public DateTime FileZipMetadataDateLastModified { get; set; }
        public string VersionNumber { get; set; }
    }
}
