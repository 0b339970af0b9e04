/*
 * Reads the installed version of the IIS site and of the updater from the SoftwareVer.txt in each
 * folder named by ConfigHolder, turning the file's first line into a PELMERIAVersion. Both readers
 * accept the same date formats. When reading or parsing throws, both fall back to one shared
 * default version.
 */
using JaltaVex.Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace JaltaVex.CloudUpdater
{
    class ConfigManager
    {
        /// <summary>
        /// Plain holders for a file name and its key/value settings; nothing in this class reads or
        /// writes them.
        /// </summary>
        internal class ConfigFile
        {
            public string File { get; set; }
            public List<AppSetting> AppSettings { get; set; }
        }

        internal class AppSetting
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }

        public static string[] VersionDateFormats = new string[] { "yyMMdd", "yyyyMMddHHmmss" };
        /// <summary>
        /// Built once when the class is first used, with version 1.1.&lt;yesterday as
        /// yyMMdd&gt;.0001 and DateCreated one day before that moment in UTC. The same instance
        /// goes to every failing caller, so any edits to it are shared.
        /// </summary>
        static readonly PELMERIAVersion sDefaultVersion = new PELMERIAVersion
        {
            VersionNumber = "1.1." + DateTime.UtcNow.AddDays(-1).ToString(VersionDateFormats[0]) + ".0001",
            DateCreated = DateTime.UtcNow.AddDays(-1),
            FileName = null
        };

        public static PELMERIAVersion ReadIISVersion()
        {
            try
            {
                PELMERIAVersion objVersion = new PELMERIAVersion();

                // A missing file does not lead to the default. The empty object is returned
                // instead, with a null VersionNumber and DateCreated left at DateTime.MinValue.
                if (File.Exists(Path.Combine(ConfigHolder.IISDIR, "SoftwareVer.txt")))
                {
                    using (TextReader rd = new StreamReader(Path.Combine(ConfigHolder.IISDIR, "SoftwareVer.txt")))
                    {
                        string strLine = rd.ReadLine();

                        // An empty file makes ReadLine return null, so Contains throws and the
                        // catch returns the default. A line without a dot leaves the object empty.
                        if (strLine.Contains("."))
                        {
                            string[] _partitions = strLine.Split('.');
                            if (_partitions.Length > 2)
                            {
                                // The third dot-separated part must exactly match one of the two
                                // formats, six or fourteen digits. Otherwise ParseExact throws and
                                // the default is returned.
                                objVersion.DateCreated = DateTime.ParseExact(_partitions[2], VersionDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);

                            }
                            objVersion.VersionNumber = strLine;
                        }
                    }
                }

                return objVersion;
            }
            catch (Exception e)
            {
                PlatformLogger.LogWarn("Could not read current IIS Version", e);
            }

            return sDefaultVersion;
        }

        /// <summary>
        /// Same logic as ReadIISVersion, but it reads from UPDDIR and logs a different warning.
        /// </summary>
        public static PELMERIAVersion ReadUpdaterVersion()
        {
            try
            {
                PELMERIAVersion objVersion = new PELMERIAVersion();

                if (File.Exists(Path.Combine(ConfigHolder.UPDDIR, "SoftwareVer.txt")))
                {
                    using (TextReader rd = new StreamReader(Path.Combine(ConfigHolder.UPDDIR, "SoftwareVer.txt")))
                    {
                        string strLine = rd.ReadLine();

                        if (strLine.Contains("."))
                        {
                            string[] _partitions = strLine.Split('.');
                            if (_partitions.Length > 2)
                            {
                                objVersion.DateCreated = DateTime.ParseExact(_partitions[2], VersionDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);

                            }
                            objVersion.VersionNumber = strLine;
                        }
                    }
                }

                return objVersion;
            }
            catch (Exception e)
            {
                PlatformLogger.LogWarn("Could not read current Updater Version", e);
            }

            return sDefaultVersion;
        }
    }
}
