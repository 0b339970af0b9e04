/*
 * Pairs the version string before an update with the one after it.
 */
namespace JaltaVex.CloudUpdater.DTOs;

public  class UpdatedVersionDto
{
    public string OldVersion { get; set; }
    public string NewVersion { get; set; }
}
