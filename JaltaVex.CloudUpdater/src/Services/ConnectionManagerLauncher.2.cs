/*
 * Starts the connection manager as a separate process with a "load" command built from the details
 * fetcher's result. Any exception from fetching, building or starting is logged as a warning and
 * swallowed, so callers never see a failure and get no sign whether a process started.
 */
using System.Diagnostics;
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Common.Factories.Interfaces;
using System.Threading.Tasks;

namespace JaltaVex.CloudUpdater.Services;

public class ConnectionManagerLauncher : IConnectionManagerLauncher
{
    private readonly IConnectionManagerDetailsFetcher _connectionManagerDetailsFetcher;
    private readonly IProcessFactory _processFactory;
    private readonly ICloudUpdaterLogger _logger;

    public ConnectionManagerLauncher(IConnectionManagerDetailsFetcher connectionManagerDetailsFetcher,
        IProcessFactory processFactory,
        ICloudUpdaterLogger logger)
    {
        _connectionManagerDetailsFetcher = connectionManagerDetailsFetcher ?? throw new ArgumentNullException(nameof(connectionManagerDetailsFetcher));
        _processFactory = processFactory ?? throw new ArgumentNullException(nameof(processFactory));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public async Task LaunchConnectionManagerAsync(CancellationToken token = default)
    {
        _logger.LogInfo("CUP - Launching Connection Manager App...");

        try
        {
            // The catch also covers database and file-system errors raised inside the fetcher.
            await LaunchConnectionManager(token);
        }
        catch (Exception ex)
        {
            _logger.LogWarn("CUP - LaunchConnectionManager failed!", ex);
        }
    }

    private async Task LaunchConnectionManager(CancellationToken token)
    {
        var details = await _connectionManagerDetailsFetcher.RetrieveConnectionManagerDetailsAsync(token);

        // Null means no study, executable or user was found, so nothing is started.
        if (details == null)
        {
            return;
        }

        // Each value is escaped with Uri.EscapeDataString so characters such as "&" or "=" in a
        // password cannot break the query, and null becomes an empty value; a user name "a b"
        // becomes "userid=a%20b".
        var command = "jaltavex:///?command=load" +
            $"&userid={Uri.EscapeDataString(details.UserName ?? string.Empty)}" +
            $"&authtoken={Uri.EscapeDataString(details.Password ?? string.Empty)}" +
            $"&studyouid={Uri.EscapeDataString(details.StudyOuid ?? string.Empty)}" +
            "&appname=generic" +
            "&encusertoken=0";

        var process = _processFactory.Create();
        process.StartInfo = new ProcessStartInfo(details.ExePath, command);

        // The process is started and not waited on; the method returns as soon as Start returns.
        process.Start();
    }
}
