/*
 * Declares the call that starts the connection manager application.
 */
using System.Threading.Tasks;

namespace JaltaVex.CloudUpdater.Services.Interfaces;
public interface IConnectionManagerLauncher
{
    Task LaunchConnectionManagerAsync(CancellationToken token = default);
}
