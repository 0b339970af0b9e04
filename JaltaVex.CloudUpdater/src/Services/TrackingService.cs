/*
 * Builds a tracking report (WMI system UUID, machine name, site URL, configuration files and
 * database settings) and posts it as JSON to the tracker. Building can throw to its caller, while
 * posting logs any exception as a warning and returns normally.
 */
using System.Net.Http;
using System.Management;
using JaltaVex.CloudUpdater.DTOs;
using JaltaVex.CloudUpdater.Services.Interfaces;

namespace JaltaVex.CloudUpdater.Services;

public class TrackingService : ITrackingService
{
    private readonly IConfigProvider _configProvider;
    private readonly IConfigRetrievalService _configRetrievalService;
    private readonly ICloudUpdaterLogger _logger;
    private readonly IDatabaseSettingsRetrievalService _databaseSettingsRetrievalService;
    private readonly HttpClient _httpClient;

    public TrackingService(IConfigProvider configProvider,
        IConfigRetrievalService configRetrievalService,
        ICloudUpdaterLogger logger,
        IDatabaseSettingsRetrievalService databaseSettingsRetrievalService,
        HttpClient httpClient)
    {
        _configProvider = configProvider ?? throw new ArgumentNullException(nameof(configProvider));
        _configRetrievalService = configRetrievalService ?? throw new ArgumentNullException(nameof(configRetrievalService));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _databaseSettingsRetrievalService = databaseSettingsRetrievalService ?? throw new ArgumentNullException(nameof(databaseSettingsRetrievalService));
        _httpClient = httpClient ?? throw new ArgumentNullException(nameof(httpClient));
    }

    public async Task<TrackingDto> GetTrackerInfo()
    {
        var trackerInfo = new TrackingDto();

        trackerInfo.SystemUuid = GetSystemUUID();

        trackerInfo.HostName = Environment.MachineName;

        trackerInfo.SiteUrl = _configProvider.GetSiteURL();

        // Config and database retrieval are not wrapped in a try, so their exceptions propagate
        // out of GetTrackerInfo.
        trackerInfo.ConfigFiles = _configRetrievalService.RetrieveConfigs();

        trackerInfo.DatabaseSettings = await _databaseSettingsRetrievalService.GetDatabaseSettings();

        return trackerInfo;
    }

    public async Task PushTrackerInfo(TrackingDto trackerInfo)
    {
        try
        {
            _logger.LogDebug($"TrackingService - Pushing tracker info: Hostname: {trackerInfo.HostName}, UUID: {trackerInfo.SystemUuid}, URL: {trackerInfo.SiteUrl}, oldVersion: {trackerInfo.UpdatedVersion.OldVersion}, newVersion: {trackerInfo.UpdatedVersion.NewVersion}");

            var uri = new Uri(_configProvider.TrackerURL + "/api/add");
            // The response is not checked, so a non-success status is not logged; only thrown
            // exceptions, such as network failures, reach the catch.
            await _httpClient.PostAsJsonAsync(uri, trackerInfo);
        }
        catch
        {
            _logger.LogWarn("TrackingService - Failed to push tracker info.");
        }
    }

    private string GetSystemUUID()
    {
        try
        {
            // Queries WMI's Win32_ComputerSystemProduct and returns the first result's UUID,
            // trimmed.
            using var searcher = new ManagementObjectSearcher("SELECT UUID FROM Win32_ComputerSystemProduct");
            foreach (ManagementObject mo in searcher.Get())
            {
                // A null UUID gives "UNKNOWN"; no result, or an exception, also falls through to
                // "UNKNOWN".
                return mo["UUID"]?.ToString()?.Trim() ?? "UNKNOWN";
            }
        }
        catch (Exception ex)
        {
            _logger.LogWarn("TrackingService - Failed to get System UUID: " + ex.Message);
        }
        return "UNKNOWN";
    }
}
