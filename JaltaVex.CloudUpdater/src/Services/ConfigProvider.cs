/*
 * Reads every updater setting once, at construction, from the application settings behind the
 * configuration wrapper and keeps it in read-only properties, falling back to built-in defaults
 * when a key is missing. Plain strings are taken as they stand, while private helpers turn text
 * into flags, numbers, ordered lists and case-insensitive sets. Assignment order matters: the
 * directory defaults are built from SystemDirectory, and the builds password file is looked up
 * under UpdaterDirectory. The section, key and file-name sets feed ConfigRetrievalService's
 * sanitising and file filtering. GetSiteURL is the only member that reads a file when it is called
 * rather than at construction.
 */
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Common;
using IConfigProvider = JaltaVex.CloudUpdater.Services.Interfaces.IConfigProvider;
using JaltaVex.Common.Wrappers.Interfaces;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.IO.Abstractions;

namespace JaltaVex.CloudUpdater.Services
{
    public class ConfigProvider : IConfigProvider
    {
        /// <summary>
        /// ServiceConfiguration creates this directory if needed before building the file logger,
        /// so a custom AuditPath must be a path that can be created.
        /// </summary>
        public string AuditPath { get; }
        public string TempFolder { get; }
        public string SystemDirectory { get; }
        public string IISDirectory { get; }
        public string RENDirectory { get;}
        public string UpdaterDirectory { get; }
        public string MSIDirectory { get; }
        public string VolumizerDirectory { get; }
        public string HTML5Directory { get; }
        public string PatientPortalDirectory { get; }
        public string ReferrerPortalDirectory { get; }
        public string OOConverterDirectory { get; }
        public string CMDirectory { get; }
        public string UpdaterURL { get; }
        public string BuildsURL { get; }
        public string BuildsUsername { get; }
        public string BuildsPassword { get; }
        public string TrackerURL { get; }
        public string DatabaseInstance { get; }
        public string DatabaseName { get; }
        public string SQLUsername { get; }
        public string SQLPassword { get; }
        public string Linq2DBConnectionStringName { get; }
        public bool EnableLaunchCMonExit { get; }
        public bool EnableDatabaseUpdate { get; }
        public bool EnableBuildFileRetention { get; }
        public bool SkipDatabaseBackup { get; }
        public bool OfflineUpdate { get; }
        public bool PrepareUpdate { get; }
        public bool ExcludeFromTracker { get; }
        public bool EnableLanUpdaters { get; }
        /// <summary>
        /// Kept as a raw integer; ServiceConfiguration converts it with
        /// Utils.ConvertLogLevelFromPELMERIACore before giving it to the file logger.
        /// </summary>
        public int LogLevel { get; }
        public long BufferSize { get; }
        public int WaitForUpdaterResetSeconds { get; }
        public int WaitBeforeKillingProccessMinutes { get; }
        public int TimeoutServicesToStopSeconds { get; }
        /// <summary>
        /// A list keeps order and duplicates, while the sets below drop entries that differ only in
        /// case.
        /// </summary>
        public List<string> ApplicationPoolNamesToBeRestarted { get; }
        public HashSet<string> ServicesToBeRestarted { get; }
        public HashSet<string> ConfigKeysToRedact { get; }
        public HashSet<string> ConfigKeysToPreserve { get; }
        public HashSet<string> ConfigSectionsToPreserve { get; }
        public HashSet<string> ConfigsToExclude { get; }
        public IReadOnlyList<string> ConfigDirectoriesToSearch { get; }

        private readonly IFileSystem _fileSystem;
        private readonly IConfigurationManagerWrapper _configurationManager;

        /// <summary>
        /// All settings are read once here; a missing key falls back to the default shown, and an
        /// empty value is used as it stands, because ?? only replaces null.
        /// </summary>
        public ConfigProvider(IFileSystem fileSystem, IConfigurationManagerWrapper configurationManager)
        {
            // Both fields must be set before the property reads below, which go through
            // _configurationManager, and before GetBuildsPasswordFromFile, which uses _fileSystem.
            _fileSystem = fileSystem ?? throw new ArgumentNullException(nameof(fileSystem)); ;
            _configurationManager = configurationManager ?? throw new ArgumentNullException(nameof(configurationManager));
            AuditPath = _configurationManager.AppSettings["AuditPath"] ?? @"C:\quaridor\audits\UpdaterApp\";
            TempFolder = _configurationManager.AppSettings["TempFolder"] ?? @"C:\Temp\";
            SystemDirectory = _configurationManager.AppSettings["SYSDIR"] ?? @"C:\quaridor\system";
            // Depends on SystemDirectory being assigned on the line above; with SYSDIR set to
            // "D:\sys" and no IISDIR, this becomes "D:\sys\IIS". GetSiteURL looks for Web.config
            // here.
            IISDirectory = _configurationManager.AppSettings["IISDIR"] ?? SystemDirectory + @"\IIS";
            // Has no default, so RENDirectory is null when the key is missing.
            RENDirectory = _configurationManager.AppSettings["RENDIR"] ?? null;
            // Like the other defaults, the default path is a folder under the system directory,
            // e.g. "C:\quaridor\system\Updater".
            UpdaterDirectory = _configurationManager.AppSettings["UPDDIR"] ?? SystemDirectory + @"\Updater";
            MSIDirectory = _configurationManager.AppSettings["MSIDIR"] ?? SystemDirectory + @"\MSIGenerator";
            VolumizerDirectory = _configurationManager.AppSettings["VOLDIR"] ?? SystemDirectory + @"\Volumizer";
            HTML5Directory = _configurationManager.AppSettings["HTML5DIR"] ?? SystemDirectory + @"\HTML5";
            PatientPortalDirectory = _configurationManager.AppSettings["PPORTALDIR"] ?? SystemDirectory + @"\PatientPortal";
            ReferrerPortalDirectory = _configurationManager.AppSettings["REFPORTALDIR"] ?? SystemDirectory + @"\ReferrerPortal";
            OOConverterDirectory = _configurationManager.AppSettings["OOCONVERTERDIR"] ?? SystemDirectory + @"\OOConverter64";
            CMDirectory = _configurationManager.AppSettings["CMDIR"] ?? SystemDirectory + @"\CMApp";
            UpdaterURL = _configurationManager.AppSettings["UpdaterURL"] ?? "https://updater.updates.example";
            BuildsUsername = _configurationManager.AppSettings["BuildsUsername"] ?? "builds";
            BuildsURL = _configurationManager.AppSettings["BuildsURL"] ?? "https://builds.updates.example";
            // Evaluated after UpdaterDirectory, which the file lookup depends on; if the key and
            // the file are both missing, construction throws.
            BuildsPassword = _configurationManager.AppSettings["BuildsPassword"] ?? GetBuildsPasswordFromFile();
            TrackerURL = _configurationManager.AppSettings["TrackerURL"] ?? "https://track.updates.example";
            DatabaseInstance = _configurationManager.AppSettings["DBINSTANCE"] ?? "localhost\\B3DNETSQLEXPRESS";
            DatabaseName = _configurationManager.AppSettings["DBNAME"] ?? "B3DNETDB";
            // SQLUsername and SQLPassword stay null when absent, so code that reads them must
            // handle null.
            SQLUsername = _configurationManager.AppSettings["SQLUSER"] ?? null;
            SQLPassword = _configurationManager.AppSettings["SQLPASSWORD"] ?? null;
            Linq2DBConnectionStringName = _configurationManager.AppSettings["Linq2DBConnectionStringName"] ?? "B3DNETDB";
            // Every flag here uses the default of false, so a missing key leaves the feature off.
            EnableLaunchCMonExit = GetBool("LaunchCMonExitEnabled");
            EnableDatabaseUpdate = GetBool("EnableDatabaseUpdate");
            EnableBuildFileRetention = GetBool("RetainBuildFiles");
            SkipDatabaseBackup = GetBool("SkipDatabaseBackup");
            OfflineUpdate = GetBool("OfflineUpdate");
            PrepareUpdate = GetBool("PrepareUpdate");
            ExcludeFromTracker = GetBool("ExcludeFromTracker");
            EnableLanUpdaters = GetBool("EnableLanUpdaters");
            // GetInt and GetLong throw FormatException or OverflowException on non-numeric or
            // out-of-range text, which aborts construction.
            LogLevel = GetInt("LogLevel", 2);
            // The default of 524288 bytes is 512 KiB.
            BufferSize = GetLong("BufferSize", 524288);
            // A default of 0 seconds means no wait unless one is configured.
            WaitForUpdaterResetSeconds = GetInt("WaitForUpdaterResetSeconds", 0);
            WaitBeforeKillingProccessMinutes = GetInt("WaitBeforeKillingProccessMins", 1);
            TimeoutServicesToStopSeconds = GetInt("TimeoutServicesToStopSeconds", 30);
            // Semicolon-separated, unlike the other lists, which use commas; empty segments are
            // dropped.
            ApplicationPoolNamesToBeRestarted = GetList("APPPOOLNAMESTOBERESTARTED", ';');
            // Duplicate names in different case collapse to one entry, so "Svc;svc" gives a single
            // service.
            ServicesToBeRestarted = GetHashSet("SERVICESTOBERESTARTED", ';');
            ConfigKeysToRedact = GetConfigKeysToRedact();
            ConfigKeysToPreserve = GetConfigKeysToPreserve();
            ConfigSectionsToPreserve = GetConfigSectionsToPreserve();
            ConfigsToExclude = GetConfigsToExclude();
            ConfigDirectoriesToSearch = GetConfigDirectoriesToSearch();
        }

        /// <summary>
        /// A configured list replaces the defaults entirely, and these defaults are substrings
        /// matched anywhere in a key, so "key" also hits "ApiKeyUrl".
        /// </summary>
        private HashSet<string> GetConfigKeysToRedact()
        {
            // A missing key and a key with only delimiters both give an empty set, so either one
            // falls back to the defaults below.
            var configKeysToRedact = GetHashSet("ConfigKeysToRedact", ',');
            if (configKeysToRedact.Any())
            {
                return configKeysToRedact;
            }

            // Builds a new set on each call, but it is called only once, from the constructor.
            return new HashSet<string>(StringComparer.OrdinalIgnoreCase)
                {
                    "password",
                    "username",
                    "token",
                    "secret",
                    "auth",
                    "api",
                    "key"
                };
        }

        /// <summary>
        /// Preserved keys are checked before redaction, so a match here keeps the value even when
        /// it also contains a redact substring.
        /// </summary>
        private HashSet<string> GetConfigKeysToPreserve()
        {
            var configKeysToPreserve = GetHashSet("ConfigKeysToPreserve", ',');
            if (configKeysToPreserve.Any())
            {
                return configKeysToPreserve;
            }

            return new HashSet<string>(StringComparer.OrdinalIgnoreCase)
                {
                    "UsePlainPasswordMatching"
                };
        }

        /// <summary>
        /// Section names are substring-matched, so "appSettings" also keeps any element whose name
        /// contains it.
        /// </summary>
        private HashSet<string> GetConfigSectionsToPreserve()
        {
            var configSectionsToPreserve = GetHashSet("ConfigSectionsToPreserve", ',');
            if (configSectionsToPreserve.Any())
            {
                return configSectionsToPreserve;
            }

            return new HashSet<string>(StringComparer.OrdinalIgnoreCase)
                {
                    "appSettings"
                };
        }

        /// <summary>
        /// Excluded names are compared against the file name only, without its directory, and
        /// case-insensitively.
        /// </summary>
        private HashSet<string> GetConfigsToExclude()
        {
            // Exclusion is by exact file name, ignoring case, so "PP100Burner.config" is excluded
            // too, but "old-pp100burner.config" is not.
            var configsToExclude = GetHashSet("ConfigsToExclude", ',');
            if (configsToExclude.Any())
            {
                return configsToExclude;
            }

            return new HashSet<string>(StringComparer.OrdinalIgnoreCase)
                {
                    "pp100burner.config"
                };
        }

        /// <summary>
        /// Entries are folder names joined under SystemDirectory, not absolute paths.
        /// </summary>
        private List<string> GetConfigDirectoriesToSearch()
        {
            // Unlike the sets, this list is case-sensitive and keeps duplicates and order.
            var directories = GetList("ConfigDirectoriesToSearch", ',');
            if (directories.Any())
            {
                return directories;
            }

            return new List<string>
                {
                    "IIS",
                    "Volumizer",
                    "PatientPortal",
                    "ReferrerPortal"
                };
        }

        /// <summary>
        /// A missing key becomes an empty string and gives an empty list. Entries are not trimmed
        /// and whitespace-only segments are kept, so "IIS, HTML5" gives "IIS" and " HTML5".
        /// </summary>
        private List<string> GetList(string settingToAcquire, char delimiter)
        {
            return (_configurationManager.AppSettings[settingToAcquire] ?? "")
                .Split(new[] { delimiter }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// Same splitting as GetList, but the set ignores case and drops duplicates; a configured
        /// set compares case-insensitively just like the defaults.
        /// </summary>
        private HashSet<string> GetHashSet(string settingToAcquire, char delimiter)
        {
            return new HashSet<string>(
                (_configurationManager.AppSettings[settingToAcquire] ?? "").Split(new[] { delimiter }, StringSplitOptions.RemoveEmptyEntries),
                StringComparer.OrdinalIgnoreCase);
        }

        private long GetLong(string settingToAcquire, long defaultValue)
        {
            var configValue = _configurationManager.AppSettings[settingToAcquire];

            // Only null or "" fall back to the default; a whitespace-only value reaches Convert
            // and throws a FormatException.
            if (!String.IsNullOrEmpty(configValue))
            {
                return Convert.ToInt64(configValue);
            }
            return defaultValue;
        }

        private int GetInt(string settingToAcquire, int defaultValue)
        {
            var configValue = _configurationManager.AppSettings[settingToAcquire];

            // Convert.ToInt32 parses with the current culture and allows surrounding whitespace
            // and a sign, so " 45 " gives 45 and "-1" is accepted without a range check.
            if (!String.IsNullOrEmpty(configValue))
            {
                return Convert.ToInt32(configValue);
            }
           return defaultValue;
        }

        /// <summary>
        /// Only the exact text "1" is true; "true" or "yes" give false, and a missing or empty
        /// value gives the default.
        /// </summary>
        private bool GetBool(string settingToAcquire, bool defaultValue = false)
        {
            var configValue = _configurationManager.AppSettings[settingToAcquire];

            // A value with spaces, such as " 1", is not empty, so it gives false rather than the
            // default.
            if (!String.IsNullOrEmpty(configValue))
            {
                return configValue == "1";
            }
            return defaultValue;
        }

        private string GetBuildsPasswordFromFile()
        {
            // Combined with UpdaterDirectory, so setting UPDDIR moves where the file is looked
            // for.
            var passwordFilePath = _fileSystem.Path.Combine(UpdaterDirectory, "BuildsPassword.txt");
            if (_fileSystem.File.Exists(passwordFilePath))
            {
                // The whole file is read, so a trailing newline becomes part of the password.
                return _fileSystem.File.ReadAllText(passwordFilePath);
            }

            // Thrown from the constructor, so resolving the singleton IConfigProvider fails, and
            // so does every service that depends on it.
            throw new Exception("ConfigProvider - Failed to find Builds Password in JaltaVex.CloudUpdater.exe.config and BuildsPassword.txt is missing.");
        }

        /// <summary>
        /// Returns null when there is no Web.config or it cannot be read, and also when the
        /// ServerPublicName key is absent.
        /// </summary>
        public string GetSiteURL()
        {
            try
            {
                // Uses IISDirectory, so it follows IISDIR or the default under SystemDirectory.
                var webConfigPath = _fileSystem.Path.Combine(IISDirectory, "Web.config");
                if (!_fileSystem.File.Exists(webConfigPath))
                {
                    return null;
                }

                var fileMap = new ExeConfigurationFileMap
                {
                    ExeConfigFilename = webConfigPath
                };

                // Maps Web.config as an exe configuration, so its appSettings can be read through
                // the same API as the application's own config.
                var config = _configurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None);

                // An entry that is present but empty returns "", not null.
                return config.AppSettings.Settings["ServerPublicName"]?.Value;
            }
            catch
            {
                // Any exception, including a malformed Web.config, is logged only at info level
                // through the static PlatformLogger, because this class has no injected logger.
                PlatformLogger.LogInfo("ConfigProvider - Failed to get Site URL (No IIS configured?)");
                return null;
            }
        }
    }
}
