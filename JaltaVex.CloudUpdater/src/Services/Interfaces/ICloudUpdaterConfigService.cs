/*
 * Declares the operation that updates the updater's config for a connection-string name.
 */
namespace JaltaVex.CloudUpdater.Services.Interfaces;

public interface ICloudUpdaterConfigService
{
    void UpdateCloudUpdaterConfig(string linq2DbConnectionStringName);
}
