/*
 * Declares discovered gateway directories, release directories, services to restart, and a
 * registry-based refresh.
 */
namespace JaltaVex.CloudUpdater.Services.Interfaces;

public interface IGatewayDiscoveryService
{
    HashSet<string> GatewayDirectories { get; }
    HashSet<string> GatewayReleaseDirectories { get; }
    HashSet<string> ServicesToBeRestarted { get; }

    void UpdateGatewayEntries();
}
