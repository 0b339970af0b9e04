/*
 * Starts the Connection Manager process for a study. It gets the details from
 * IConnectionManagerDetailsFetcher, builds a single jaltavex URI argument and starts the exe
 * through IProcessFactory. The public method catches and logs every exception, so a failed launch
 * never reaches the caller.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Common.Factories.Interfaces;


namespace JaltaVex.CloudUpdater.Services
{
  public class ConnectionManagerLauncher : IConnectionManagerLauncher
  {
    private readonly IConnectionManagerDetailsFetcher _connectionManagerDetailsFetcher;
    private readonly IProcessFactory _processFactory;
    private readonly ICloudUpdaterLogger _logger;

    public ConnectionManagerLauncher(IConnectionManagerDetailsFetcher connectionManagerDetailsFetcher, IProcessFactory processFactory, ICloudUpdaterLogger logger)
    {
      _connectionManagerDetailsFetcher = connectionManagerDetailsFetcher ?? throw new ArgumentNullException(nameof(connectionManagerDetailsFetcher));
      _processFactory = processFactory ?? throw new ArgumentNullException(nameof(processFactory));
      _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    /// <summary>
    /// Any exception, including cancellation of the token, is logged as a warning and swallowed.
    /// </summary>
    public async Task LaunchConnectionManagerAsync(CancellationToken token = default)
    {
      _logger.LogInfo("CUP - Launching Connection Manager App...");
      try
      {
        await LaunchConnectionManager(token);
      }
      catch (Exception e)
      {
        _logger.LogWarn("CUP - LaunchConnectionManager failed!", e);
      }
    }

    private async Task LaunchConnectionManager(CancellationToken token)
    {
      var connectionManagerDetails = await _connectionManagerDetailsFetcher.RetrieveConnectionManagerDetailsAsync(token);
      if (connectionManagerDetails == null)
      {
        // Null means a precondition failed (no study, exe or user), and nothing is launched.
        return;
      }

      // A single jaltavex URI argument carrying user, token and study; appname and encusertoken
      // are fixed.
      var args = $"jaltavex:///?command=load&userid={Uri.EscapeDataString(connectionManagerDetails.UserName ?? string.Empty)}" +
                 $"&authtoken={Uri.EscapeDataString(connectionManagerDetails.Password ?? string.Empty)}" +
                 $"&studyouid={connectionManagerDetails.StudyOuid}" +
                 $"&appname=generic" +
                 $"&encusertoken=0";

      var process = _processFactory.Create();
      process.StartInfo = new ProcessStartInfo(connectionManagerDetails.ExePath, args);
      // The process is started without waiting for it or checking whether it exits.
      process.Start();
    }
  }
}
