/*
 * Exposes the updater's settings as read-only values: service URLs and credentials, install
 * directories, database details, feature switches, numeric limits and name sets. In the code
 * shown, CMDirectory locates the connection manager, IISDirectory and UpdaterDirectory hold
 * SoftwareVer.txt, TrackerURL is the tracking endpoint base, and GetSiteURL supplies the tracking
 * report's site URL.
 */
namespace JaltaVex.CloudUpdater.Services.Interfaces;

public interface IConfigProvider
{
    // General settings
    string UpdaterURL { get; }
    string BuildsURL { get; }
    string BuildsUsername { get; }
    string BuildsPassword { get; }
    /// <summary>
    /// TrackingService appends "/api/add" directly, so a value ending in '/' produces a double
    /// slash.
    /// </summary>
    string TrackerURL { get; }
    string AuditPath { get; }
    string TempFolder { get; }
    
    // Paths
    string SystemDirectory { get; }
    /// <summary>
    /// VersionService reads SoftwareVer.txt from this directory.
    /// </summary>
    string IISDirectory { get; }
    string RENDirectory { get; }
    /// <summary>
    /// VersionService reads SoftwareVer.txt from here for the updater's version.
    /// </summary>
    string UpdaterDirectory { get; }
    string MSIDirectory { get; }
    string VolumizerDirectory { get; }
    string HTML5Directory { get; }
    string PatientPortalDirectory { get; }
    string ReferrerPortalDirectory { get; }
    string OOConverterDirectory { get; }
    /// <summary>
    /// Joined with "JaltaVex.ConnectionManager.exe" to form the launch path.
    /// </summary>
    string CMDirectory { get; }
    
    // Database settings
    string DatabaseInstance { get; }
    string DatabaseName { get; }
    string SQLUsername { get; }
    string SQLPassword { get; }
    string Linq2DBConnectionStringName { get; }
    
    // Features
    bool EnableLaunchCMonExit { get; }
    bool EnableDatabaseUpdate { get; }
    bool EnableBuildFileRetention { get; }
    bool SkipDatabaseBackup  { get; }
    bool OfflineUpdate  { get; }
    bool PrepareUpdate  { get; }
    bool ExcludeFromTracker { get; }
    bool EnableLanUpdaters { get; }
    
    // Numeric settings
    int LogLevel { get; }
    long BufferSize { get; }
    int WaitForUpdaterResetSeconds { get; }
    int WaitBeforeKillingProccessMinutes { get; }
    int TimeoutServicesToStopSeconds  { get; }
    
    // Collections
    List<string> ApplicationPoolNamesToBeRestarted { get; }
    HashSet<string> ServicesToBeRestarted { get; }
    HashSet<string> ConfigKeysToRedact { get; }
    HashSet<string> ConfigKeysToPreserve { get; }
    HashSet<string> ConfigSectionsToPreserve { get; }
    HashSet<string> ConfigsToExclude { get; }
    IReadOnlyList<string> ConfigDirectoriesToSearch { get; }
    /// <summary>
    /// Its result is stored as TrackingDto.SiteUrl.
    /// </summary>
    string GetSiteURL();
}
