/*
 * Assembles what is needed to launch the Connection Manager: a study to open, the exe path under
 * the configured folder, and the account's user name and password. It asks the database fetcher
 * for the study first, checks that the exe exists, and only then queries the user. It returns null
 * as soon as any of these is missing, so callers treat null as "do not launch".
 */
using System;
using System.IO.Abstractions;
using System.Threading;
using System.Threading.Tasks;
using JaltaVex.CloudUpdater.DTOs;
using JaltaVex.CloudUpdater.Services.Interfaces;


namespace JaltaVex.CloudUpdater.Services
{
  public class ConnectionManagerDetailsFetcher : IConnectionManagerDetailsFetcher
  {
    private const string _connectionManagerExe = "JaltaVex.ConnectionManager.exe";
    private readonly IConfigProvider _configProvider;
    private readonly IConnectionManagerDatabaseDetailsFetcher _connectionManagerDatabaseDetailsFetcher;
    private readonly IFileSystem _filesystem;
    private readonly ICloudUpdaterLogger _logger;

    public ConnectionManagerDetailsFetcher(IConfigProvider configProvider, IConnectionManagerDatabaseDetailsFetcher connectionManagerDatabaseDetailsFetcher, IFileSystem filesystem, ICloudUpdaterLogger logger)
    {
      _configProvider = configProvider ?? throw new ArgumentNullException(nameof(configProvider));
      _connectionManagerDatabaseDetailsFetcher = connectionManagerDatabaseDetailsFetcher ?? throw new ArgumentNullException(nameof(connectionManagerDatabaseDetailsFetcher));
      _filesystem = filesystem ?? throw new ArgumentNullException(nameof(filesystem));
      _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    /// <summary>
    /// Only the missing-study case logs a warning. A missing exe or user returns null silently.
    /// Exceptions from the fetcher or the file system reach the caller.
    /// </summary>
    public async Task<ConnectionManagerDetailsDto> RetrieveConnectionManagerDetailsAsync(CancellationToken token = default)
    {
      var study = await _connectionManagerDatabaseDetailsFetcher.GetValidStudyForConnectionManagerAsync(token);
      if (study == null)
      {
        _logger.LogWarn("CUP - LaunchConnectionManager, there is no study to load in the system.");
        return null;
      }

      var details = new ConnectionManagerDetailsDto
      {
        StudyOuid = study.StudyOuid
      };
      _logger.LogInfo($"CUP Using Study with StudyDBID {study.StudyDbid} and StudyOUID {study.StudyOuid} picked to load...");
      // For example, a CMDirectory of C:\CM gives C:\CM\JaltaVex.ConnectionManager.exe.
      details.ExePath = _filesystem.Path.Combine(_configProvider.CMDirectory, _connectionManagerExe);
      if (!_filesystem.File.Exists(details.ExePath))
      {
        return null;
      }

      var user = await _connectionManagerDatabaseDetailsFetcher.GetcalroZaUserAsync(token);

      if (user == null)
      {
        return null;
      }

      details.UserName = user.UserName;
      details.Password = user.Password;
      return details;
    }


  }
}
