/*
 * Aggregates machine identity, site URL, version change, database settings and config files for
 * one tracking post.
 */
namespace JaltaVex.CloudUpdater.DTOs;

public class TrackingDto
{
    public string SystemUuid { get; set; }
    public string HostName { get; set; }
    public string SiteUrl { get; set; }
    /// <summary>
    /// TrackingService.GetTrackerInfo fills every property except this one.
    /// </summary>
    public UpdatedVersionDto UpdatedVersion { get; set; }
    public DatabaseSettingsDto DatabaseSettings { get; set; }
    public List<ConfigFileDto> ConfigFiles { get; set; }
}
