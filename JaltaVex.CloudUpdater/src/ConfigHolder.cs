/*
 * Resolves the updater's settings from the application's appSettings and gives each one a built-in
 * default when its key is absent or empty. Most string settings are looked up once and then kept
 * in private static backing properties for the life of the process. The boolean flags, timeouts
 * and log level are parsed again on every get. Directory defaults are built on SYSDIR, and
 * BuildsPassword falls back to a file under UPDDIR, so some getters call others and may trigger
 * their first read. The temp and audit getters also create their folders as a side effect.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using JaltaVex.Common;

namespace JaltaVex.CloudUpdater
{
    /// <summary>
    /// No instances exist; all state is static and shared by every caller in the process.
    /// </summary>
    public static class ConfigHolder
    {
        /// <summary>
        /// Backing stores for the public getters. A null string, or 0 for _BufferSize, marks a
        /// value not yet resolved. The other int and bool stores are overwritten on every read, so
        /// they hold only the last parsed value.
        /// </summary>
        private static string _UpdaterURL { get; set; }
        private static string _BuildsURL { get; set; }
        private static string _BuildsUsername { get; set; }
        private static string _BuildsPassword { get; set; }

        private static string _AuditPath { get; set; }
        private static string _TempFolder { get; set; }
        private static int _LogLevel { get; set; }
        private static long _BufferSize { get; set; }
        private static bool _LaunchCMonExitEnabled { get; set; }
        private static bool _EnableDatabaseUpdate { get; set; }
        private static bool _RetainBuildFiles { get; set; }
        private static bool _SkipDatabaseBackup { get; set; }
        private static bool _OfflineUpdate { get; set; }
        private static bool _PrepareUpdate { get; set; }
        private static bool _ExcludeFromTracker { get; set; }

        private static string _SYSDIR { get; set; }
        private static string _IISDIR { get; set; }
        private static string _RENDIR { get; set; }
        private static string _UPDDIR { get; set; }
        private static string _MSIDIR { get; set; }
        private static string _VOLDIR { get; set; }
        private static string _HTML5DIR { get; set; }
        private static string _PPORTALDIR { get; set; }
        private static string _REFPORTALDIR { get; set; }
        private static string _OOCONVERTERDIR { get; set; }
        private static string _CMDIR { get; set; }
        private static bool _EnableLanUpdaters { get; set; }

        private static string _DBINSTANCE { get; set; }
        private static string _DBNAME { get; set; }
        private static string _SQLUSER { get; set; }
        private static string _SQLPASSWORD { get; set; }

        private static int _WaitForUpdaterResetSeconds { get; set; }
        private static int _WaitBeforeKillingProccessMins { get; set; }
        private static int _TimeoutServicesToStopSeconds { get; set; }

        //Domain URL
        public static string UpdaterURL
        {
            get
            {
                // The key is read on every call, but its value is used only while _UpdaterURL is
                // still null. The first result is therefore kept for the rest of the process.
                var _configValue = ConfigurationManager.AppSettings["UpdaterURL"];
                if (_UpdaterURL == null)
                {
                    // A missing key and an empty value both select the built-in default URL.
                    if (!string.IsNullOrEmpty(_configValue))
                        _UpdaterURL = _configValue;
                    else
                        _UpdaterURL = "https://updater.vendor.example";
                }

                return _UpdaterURL;
            }
        }
        //Builds Backend URL
        public static string BuildsURL
        {
            get
            {
                // Same once-only caching as UpdaterURL: after the first read, later config values
                // are ignored.
                var _configValue = ConfigurationManager.AppSettings["BuildsURL"];
                if (_BuildsURL == null)
                {
                    if (!string.IsNullOrEmpty(_configValue))
                        _BuildsURL = _configValue;
                    else
                        _BuildsURL = "https://builds.vendor.example";
                }
                return _BuildsURL;
            }
        }
        public static string BuildsUsername
        {
            get
            {
                var _configValue = ConfigurationManager.AppSettings["BuildsUsername"];
                if (_BuildsUsername == null)
                {
                    // An empty value counts as absent and selects the default user name.
                    if (!string.IsNullOrEmpty(_configValue))
                        _BuildsUsername = _configValue;
                    else
                        _BuildsUsername = "builds";
                }
                return _BuildsUsername;
            }
        }

        public static string BuildsPassword
        {
            get
            {
                var _configValue = ConfigurationManager.AppSettings["BuildsPassword"];
                if (_BuildsPassword == null)
                {
                    // Lookup order is the appSettings value, then BuildsPassword.txt in UPDDIR; if
                    // neither is found, the process ends.
                    if (!string.IsNullOrEmpty(_configValue))
                        _BuildsPassword = _configValue;
                    else
                    {
                        // Reading UPDDIR here may trigger the first resolution of UPDDIR and
                        // SYSDIR.
                        if (File.Exists(Path.Combine(UPDDIR, "BuildsPassword.txt")))
                        {
                            using (TextReader rd = new StreamReader(Path.Combine(UPDDIR, "BuildsPassword.txt")))
                            {
                                // The whole file content becomes the password, and nothing is
                                // trimmed, so a trailing newline or space is kept.
                                _BuildsPassword = rd.ReadToEnd();
                                PlatformLogger.LogInfo("CFH - Builds Password fetched from file. Will be saved to config during update.");
                            }
                        }
                        else
                        {
                            PlatformLogger.LogErr("CFH - Failed to find Builds Password in JaltaVex.CloudUpdater.exe.config and BuildsPassword.txt is missing.");
                            // Exit code 0 ends the whole process here, so callers never receive a
                            // value when both sources are missing.
                            Environment.Exit(0);
                        }
                    }
                }
                return _BuildsPassword;
            }
        }

        /// <summary>
        /// Returns the ServerPublicName appSetting from the site's Web.config under IISDIR. It
        /// returns null when the file is absent, the key is missing or reading throws.
        /// </summary>
        public static string GetSiteURL()
        {
            try
            {
                var webConfigPath = Path.Combine(IISDIR, "Web.config");
                if (File.Exists(webConfigPath))
                {
                    // Mapping Web.config as an exe config file lets its appSettings be read
                    // through the same configuration API used for this program's own settings.
                    ExeConfigurationFileMap exemap = new ExeConfigurationFileMap();
                    exemap.ExeConfigFilename = webConfigPath;
                    // The null-conditional operator yields null instead of throwing when
                    // ServerPublicName is not defined.
                    return System.Configuration.ConfigurationManager.OpenMappedExeConfiguration(exemap, ConfigurationUserLevel.None).AppSettings.Settings["ServerPublicName"]?.Value;
                }
                return null;
            }
            catch 
            {
                // Any exception, such as a malformed Web.config, is reduced to an info log and a
                // null result.
                PlatformLogger.LogInfo("Failed to get Site URL (No IIS configured?)");
                return null;
            }
        }

        /// <summary>
        /// This static slot has no default, so it stays null until some caller assigns it.
        /// </summary>
        [Obsolete("This property is obsolete. Use IVersionService.NewVersion instead.")]
        public static PELMERIAVersion NewVersion { get; set; }

        #region Logging and Debuging
        public static string TempFolder
        {
            get
            {
                // The path is fixed after the first read, but the existence check below runs on
                // every call.
                if (_TempFolder == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["TempFolder"]))
                        _TempFolder = ConfigurationManager.AppSettings["TempFolder"];
                    else
                        _TempFolder = @"C:\Temp\";
                }

                // Recreates the folder if it was deleted after an earlier call; CreateDirectory
                // also builds any missing parent folders.
                if (!Directory.Exists(_TempFolder))
                {
                    Directory.CreateDirectory(_TempFolder);
                }

                return _TempFolder;
            }
        }
        public static bool LaunchCMonExitEnabled
        {
            get
            {
                // Flags are parsed as integers: "0" gives false and any other whole number, such
                // as "1" or "2", gives true. Text such as "true" makes Convert.ToInt16 throw a
                // FormatException. Nothing is cached, so the key is parsed again on each get.
                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["LaunchCMonExitEnabled"]))
                    _LaunchCMonExitEnabled = Convert.ToBoolean(Convert.ToInt16(ConfigurationManager.AppSettings["LaunchCMonExitEnabled"]));
                else
                    _LaunchCMonExitEnabled = false;

                return _LaunchCMonExitEnabled;
            }
        }
        /// <summary>
        /// Allows updating the database
        /// 
        /// <Default>False</Default>
        /// </summary>
        public static bool EnableDatabaseUpdate
        {
            get
            {
                // Same integer-to-bool parsing as LaunchCMonExitEnabled; a missing or empty key
                // gives false.
                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["EnableDatabaseUpdate"]))
                    _EnableDatabaseUpdate = Convert.ToBoolean(Convert.ToInt16(ConfigurationManager.AppSettings["EnableDatabaseUpdate"]));
                else
                    _EnableDatabaseUpdate = false;

                return _EnableDatabaseUpdate;
            }
        }
        /// <summary>
        /// Saves an extra Copy of the newly downloaded folders into the temp folder before merging them
        /// 
        /// <Default>False</Default>
        /// </summary>
        public static bool RetainBuildFiles
        {
            get
            {
                // Same parsing as the other flags; a missing or empty key gives false.
                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["RetainBuildFiles"]))
                    _RetainBuildFiles = Convert.ToBoolean(Convert.ToInt16(ConfigurationManager.AppSettings["RetainBuildFiles"]));
                else
                    _RetainBuildFiles = false;

                return _RetainBuildFiles;
            }
        }
        /// <summary>
        /// Skips database backup before major updates, backup will keep happening when minor version changes
        /// 
        /// <Default>False</Default>
        /// </summary>
        public static bool SkipDatabaseBackup
        {
            get
            {
                // Same parsing as the other flags; a missing or empty key gives false.
                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SkipDatabaseBackup"]))
                    _SkipDatabaseBackup = Convert.ToBoolean(Convert.ToInt16(ConfigurationManager.AppSettings["SkipDatabaseBackup"]));
                else
                    _SkipDatabaseBackup = false;

                return _SkipDatabaseBackup;
            }
        }
        /// <summary>
        /// Skips most of the updating logic to rollback any database or file changes and re-launch installed products
        /// because it is assumed that the files are already updated to the desired version
        /// 
        /// <Default>False</Default>
        /// </summary>
        public static bool OfflineUpdate
        {
            get
            {
                // Same parsing as the other flags; a missing or empty key gives false.
                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["OfflineUpdate"]))
                    _OfflineUpdate = Convert.ToBoolean(Convert.ToInt16(ConfigurationManager.AppSettings["OfflineUpdate"]));
                else
                    _OfflineUpdate = false;

                return _OfflineUpdate;
            }
        }
        /// <summary>
        /// Download the new update files but do not apply the update
        /// The updater will end.
        /// Set this to False to apply the update
        /// 
        /// <Default>True</Default>
        /// </summary>
        public static bool PrepareUpdate
        {
            get
            {
                // Unlike the other flags, this one defaults to true, so an absent key yields true
                // and only a value that parses to 0 turns it off.
                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["PrepareUpdate"]))
                    _PrepareUpdate = Convert.ToBoolean(Convert.ToInt16(ConfigurationManager.AppSettings["PrepareUpdate"]));
                else
                    _PrepareUpdate = true;

                return _PrepareUpdate;
            }
        }
        /// <summary>
        /// Excludes the Gateway, Referrer and Patient Portals from the update
        /// 
        /// <Default>False</Default>
        /// </summary>
        public static bool ExcludeFromTracker
        {
            get
            {
                // Same parsing as the other flags; a missing or empty key gives false.
                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["ExcludeFromTracker"]))
                    _ExcludeFromTracker = Convert.ToBoolean(Convert.ToInt16(ConfigurationManager.AppSettings["ExcludeFromTracker"]));
                else
                    _ExcludeFromTracker = false;

                return _ExcludeFromTracker;
            }
        }

        public static string AuditPath
        {
            get
            {
                // Cached like TempFolder, and the directory is ensured on every call.
                if (_AuditPath == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["AuditPath"]))
                        _AuditPath = ConfigurationManager.AppSettings["AuditPath"];
                    else
                        _AuditPath = @"C:\quaridor\audits\UpdaterApp";
                }

                if (!Directory.Exists(_AuditPath))
                {
                    Directory.CreateDirectory(_AuditPath);
                }

                return _AuditPath;
            }
        }
        /// <summary>
        /// Where 0 = Off, 1 = Limited, 2 = Standard, 3 = Verbose, 4 = SQL, 5 = Trace
        /// Default: 2
        /// </summary>
        public static int LogLevel
        {
            get
            {
                // Only a missing key selects the default of 2. A present value, even an empty one,
                // goes to Convert.ToInt16, which accepts -32768 to 32767 and throws on anything
                // that is not a whole number.
                if (ConfigurationManager.AppSettings["LogLevel"] != null)
                    _LogLevel = Convert.ToInt16(ConfigurationManager.AppSettings["LogLevel"]);
                else
                    _LogLevel = 2;

                return _LogLevel;
            }
        }
        #endregion

        #region Waiting Times
        /// <summary>
        /// Full seconds to wait after detecting a new Version before applying the Minor update and launching the applications while waiting for the database update file to be deleted
        /// (Even if there is not Database update, it will wait to give the applications or updater time to set the Database Update File)
        /// 
        /// <Default>0</Default>
        /// </summary>
        public static int WaitForUpdaterResetSeconds
        {
            get
            {
                // Same parsing as LogLevel, with no caching. Values above 32767 overflow Int16 and
                // throw, so this wait can be at most 32767 seconds.
                if (ConfigurationManager.AppSettings["WaitForUpdaterResetSeconds"] != null)
                    _WaitForUpdaterResetSeconds = Convert.ToInt16(ConfigurationManager.AppSettings["WaitForUpdaterResetSeconds"]);
                else
                    _WaitForUpdaterResetSeconds = 0;
                return _WaitForUpdaterResetSeconds;
            }
        }
        /// <summary>
        /// Timeout to launch a hard kill on the IIS services that dont stop when stopping them normally
        /// 
        /// <Default>1</Default>
        /// </summary>
        public static int WaitBeforeKillingProccessMins
        {
            get
            {
                // The default of 1 applies only when the key is missing; the key is parsed again
                // on each call.
                if (ConfigurationManager.AppSettings["WaitBeforeKillingProccessMins"] != null)
                    _WaitBeforeKillingProccessMins = Convert.ToInt16(ConfigurationManager.AppSettings["WaitBeforeKillingProccessMins"]);
                else
                    _WaitBeforeKillingProccessMins = 1;

                return _WaitBeforeKillingProccessMins;
            }
        }
        /// <summary>
        /// Full seconds to wait while trying to stop services like CMon before continuing with killing any remaining processes
        /// 
        /// <Default>30</Default>
        /// </summary>
        public static int TimeoutServicesToStopSeconds
        {
            get
            {
                // The default of 30 applies only when the key is missing, and as with the other
                // timeouts an empty value reaches Convert.ToInt16.
                if (ConfigurationManager.AppSettings["TimeoutServicesToStopSeconds"] != null)
                    _TimeoutServicesToStopSeconds = Convert.ToInt16(ConfigurationManager.AppSettings["TimeoutServicesToStopSeconds"]);
                else
                    _TimeoutServicesToStopSeconds = 30;

                return _TimeoutServicesToStopSeconds;
            }
        }
        #endregion

        #region Utilities
        public static long BufferSize
        {
            get
            {
                // Zero doubles as the not-yet-read marker. A configured value of "0" is therefore
                // parsed again on every call and is never kept as a cached size.
                if (_BufferSize == 0)
                {
                    if (ConfigurationManager.AppSettings["BufferSize"] != null)
                        _BufferSize = Convert.ToInt64(ConfigurationManager.AppSettings["BufferSize"]);
                    else
                        _BufferSize = 512 * 1024; //Default 512 KilloBytes
                }
                return _BufferSize;
            }
        }
        #endregion

        #region CloudConfiguration
        #region APP
        public static string SYSDIR
        {
            get
            {
                // SYSDIR is the root of every APP directory default below. A configured SYSDIR
                // moves all of them unless they have their own keys.
                if (_SYSDIR == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SYSDIR"]))
                        _SYSDIR = ConfigurationManager.AppSettings["SYSDIR"];
                    else
                        _SYSDIR = @"C:\quaridor\system";
                }

                return _SYSDIR;
            }
        }
        public static string IISDIR
        {
            get
            {
                if (_IISDIR == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["IISDIR"]))
                        _IISDIR = ConfigurationManager.AppSettings["IISDIR"];
                    else
                        _IISDIR = SYSDIR + @"\IIS";
                }

                return _IISDIR;
            }
        }
        public static string RENDIR
        {
            get
            {
                if (_RENDIR == null)
                {
                    // There is no default. A missing key leaves null, and because null is also the
                    // unread marker, the config is checked again on each call until a value
                    // appears.
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["RENDIR"]))
                        _RENDIR = ConfigurationManager.AppSettings["RENDIR"];
                    else
                        _RENDIR = null;
                }

                return _RENDIR;
            }
        }

        public static string UPDDIR
        {
            get
            {
                if (_UPDDIR == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["UPDDIR"]))
                        _UPDDIR = ConfigurationManager.AppSettings["UPDDIR"];
                    else
                        _UPDDIR = SYSDIR + @"\Updater";
                }

                return _UPDDIR;
            }
        }

        /// <summary>
        /// Same pattern as IISDIR, also used by the following directory getters: a non-empty
        /// configured value, otherwise a named subfolder of SYSDIR, kept after the first read.
        /// </summary>
        public static string MSIDIR
        {
            get
            {
                if (_MSIDIR == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["MSIDIR"]))
                        _MSIDIR = ConfigurationManager.AppSettings["MSIDIR"];
                    else
                        _MSIDIR = SYSDIR + @"\MSIGenerator";
                }

                return _MSIDIR;
            }
        }

        public static string VOLDIR
        {
            get
            {
                if (_VOLDIR == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["VOLDIR"]))
                        _VOLDIR = ConfigurationManager.AppSettings["VOLDIR"];
                    else
                        _VOLDIR = SYSDIR + @"\Volumizer";
                }

                return _VOLDIR;
            }
        }

        public static string HTML5DIR
        {
            get
            {
                if (_HTML5DIR == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["HTML5DIR"]))
                        _HTML5DIR = ConfigurationManager.AppSettings["HTML5DIR"];
                    else
                        _HTML5DIR = SYSDIR + @"\HTML5";
                }

                return _HTML5DIR;
            }
        }

        public static string PPORTALDIR
        {
            get
            {
                if (_PPORTALDIR == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["PPORTALDIR"]))
                        _PPORTALDIR = ConfigurationManager.AppSettings["PPORTALDIR"];
                    else
                        _PPORTALDIR = SYSDIR + @"\PatientPortal";
                }

                return _PPORTALDIR;
            }
        }

        public static string REFPORTALDIR
        {
            get
            {
                if (_REFPORTALDIR == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["REFPORTALDIR"]))
                        _REFPORTALDIR = ConfigurationManager.AppSettings["REFPORTALDIR"];
                    else
                        _REFPORTALDIR = SYSDIR + @"\ReferrerPortal";
                }

                return _REFPORTALDIR;
            }
        }

        public static string OOCONVERTERDIR
        {
            get
            {
                if (_OOCONVERTERDIR == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["OOCONVERTERDIR"]))
                        _OOCONVERTERDIR = ConfigurationManager.AppSettings["OOCONVERTERDIR"];
                    else
                        _OOCONVERTERDIR = SYSDIR + @"\OOConverter64";
                }

                return _OOCONVERTERDIR;
            }
        }
        public static string CMDIR
        {
            get
            {
                if (_CMDIR == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["CMDIR"]))
                        _CMDIR = ConfigurationManager.AppSettings["CMDIR"];
                    else
                        _CMDIR = SYSDIR + @"\CMApp";
                }

                return _CMDIR;
            }
        }
        #endregion

        #region Gateway
        /// <summary>
        /// Case-insensitive set shared across calls. It is never cleared, so directories added by
        /// earlier reads remain even if the config later changes.
        /// </summary>
        private static System.Collections.Generic.HashSet<string> _GWDIR = new System.Collections.Generic.HashSet<string>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Empty Config GWDIR will return the regular C:\quaridor\system\Gateway path. If the config has diferent paths, it will return all them as a hashset
        /// </summary>
        public static HashSet<string> GWDIR
        {
            get
            {
                // The whole value is lower-cased before splitting, so configured paths come back
                // in lower case.
                var _configValue = ConfigurationManager.AppSettings["GWDIR"]?.ToLower();
                // A non-empty key replaces the default. Without one, the Gateway folder under
                // SYSDIR is added without any existence check.
                if (!string.IsNullOrEmpty(_configValue))
                {
                    // Semicolons separate paths and empty pieces are dropped, so "d:\gw1;;d:\gw2;"
                    // gives two candidates.
                    foreach (var item in _configValue.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        // Only paths that exist at the moment of the call are added. If none exist
                        // and nothing was added earlier, the set comes back empty.
                        if (Directory.Exists(item))
                            _GWDIR.Add(item);
                    }
                }
                else
                    _GWDIR.Add(SYSDIR + @"\Gateway");
                
                return _GWDIR;

            }
        }
        #endregion

        #region Websites
        /// <summary>
        /// The same mutable list is handed to every caller, so changes one caller makes are seen by
        /// all later reads.
        /// </summary>
        private static List<string> _APPPOOLNAMESTOBERESTARTED = new List<string>();
        /// <summary>
        /// Websites to restart with Stop/Start. Leave blank to skip.
        /// </summary>
        public static List<string> APPPOOLNAMESTOBERESTARTED
        {
            get
            {
                // An empty list means not yet loaded. With no key set, the config is therefore
                // checked again on each call.
                if (_APPPOOLNAMESTOBERESTARTED.Count <= 0)
                {
                    // Split(';') keeps empty entries, so "PoolA;;PoolB;" gives PoolA, an empty
                    // name, PoolB and another empty name.
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["APPPOOLNAMESTOBERESTARTED"]))
                        _APPPOOLNAMESTOBERESTARTED.AddRange(ConfigurationManager.AppSettings["APPPOOLNAMESTOBERESTARTED"].Split(';').ToList());
                }

                return _APPPOOLNAMESTOBERESTARTED;
            }
        }
        #endregion

        #region Database

        public static string DBINSTANCE
        {
            get
            {
                if (_DBINSTANCE == null)
                {
                    // Kept after the first read, with a local named SQL instance as the default.
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["DBINSTANCE"]))
                        _DBINSTANCE = ConfigurationManager.AppSettings["DBINSTANCE"];
                    else
                        _DBINSTANCE = @"localhost\B3DNETSQLEXPRESS";
                }

                return _DBINSTANCE;
            }
        }
        public static string DBNAME
        {
            get
            {
                if (_DBNAME == null)
                {
                    // Kept after the first read, with a fixed database name as the default.
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["DBNAME"]))
                        _DBNAME = ConfigurationManager.AppSettings["DBNAME"];
                    else
                        _DBNAME = @"B3DNETDB";
                }

                return _DBNAME;
            }
        }
        public static string SQLUSER
        {
            get
            {
                if (_SQLUSER == null)
                {
                    // There is no default. Without a key the value stays null and is looked up
                    // again on every call; SQLPASSWORD behaves the same way.
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SQLUSER"]))
                        _SQLUSER = ConfigurationManager.AppSettings["SQLUSER"];
                    else
                        _SQLUSER = null;
                }

                return _SQLUSER;
            }
        }
        public static string SQLPASSWORD
        {
            get
            {
                if (_SQLPASSWORD == null)
                {
                    if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SQLPASSWORD"]))
                        _SQLPASSWORD = ConfigurationManager.AppSettings["SQLPASSWORD"];
                    else
                        _SQLPASSWORD = null;
                }

                return _SQLPASSWORD;
            }
        }
        #endregion

        #region LAN
        public static bool EnableLanUpdaters
        {
            get
            {
                // Only the exact text "1" enables LAN updaters. Unlike the Int16-parsed flags, "2"
                // or " 1" give false, and non-numeric text does not throw.
                if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["EnableLanUpdaters"]))
                    _EnableLanUpdaters = ConfigurationManager.AppSettings["EnableLanUpdaters"] == "1";
                else
                    _EnableLanUpdaters = false;

                return _EnableLanUpdaters;
            }
        }

        #endregion
        #endregion
    }
}
