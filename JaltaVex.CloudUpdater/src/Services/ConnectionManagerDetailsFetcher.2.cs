/*
 * Gathers what is needed to start the connection manager: a study OUID from the database fetcher,
 * the executable path under the configured CM directory, and a user's name and password. The steps
 * run in a fixed order and stop with null at the first missing piece, so a non-null result has
 * every field assigned. ConnectionManagerLauncher treats null as "do not launch".
 */
using System.IO.Abstractions;
using JaltaVex.CloudUpdater.DTOs;
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB.Async;

namespace JaltaVex.CloudUpdater.Services;

public class ConnectionManagerDetailsFetcher : IConnectionManagerDetailsFetcher
{
    private readonly IConfigProvider _configProvider;
    private readonly IConnectionManagerDatabaseDetailsFetcher _connectionManagerDatabaseDetailsFetcher;
    private readonly IFileSystem _filesystem;
    private readonly ICloudUpdaterLogger _logger;

    private const string _connectionManagerExe = "JaltaVex.ConnectionManager.exe";

    public ConnectionManagerDetailsFetcher(IConfigProvider configProvider,
         IConnectionManagerDatabaseDetailsFetcher connectionManagerDatabaseDetailsFetcher,
         IFileSystem filesystem,
         ICloudUpdaterLogger logger)
    {
        _configProvider = configProvider ?? throw new ArgumentNullException(nameof(configProvider));
        _connectionManagerDatabaseDetailsFetcher = connectionManagerDatabaseDetailsFetcher ?? throw new ArgumentNullException(nameof(connectionManagerDatabaseDetailsFetcher));
        _filesystem = filesystem ?? throw new ArgumentNullException(nameof(filesystem));
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public async Task<ConnectionManagerDetailsDto> RetrieveConnectionManagerDetailsAsync(CancellationToken token = default)
    {
        var study = await _connectionManagerDatabaseDetailsFetcher.GetValidStudyForConnectionManagerAsync(token);

        // With no study nothing else is looked up, and this is the only null exit that logs.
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

        // The path is CMDirectory joined with the fixed executable name, for example a directory
        // "C:\CM" gives "C:\CM\JaltaVex.ConnectionManager.exe".
        details.ExePath = _filesystem.Path.Combine(_configProvider.CMDirectory, _connectionManagerExe);
        // A missing executable returns null silently, before the user query runs.
        if (!_filesystem.File.Exists(details.ExePath))
        {
            return null;
        }

        // The user is fetched only after the study and the executable are confirmed, so a failed
        // earlier check costs no second database call.
        var user = await _connectionManagerDatabaseDetailsFetcher.Get3DNetMedicalUserAsync(token);
        if (user == null)
        {
            return null;
        }

        details.UserName = user.UserName;
        // The stored password is passed on as-is and becomes the launcher's authtoken value.
        details.Password = user.Password;

        return details;
    }
}
