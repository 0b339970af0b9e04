/*
 * Records the version being installed in the SwVersions table. It looks for a row that matches
 * either the new version number or today's UTC date, then inserts a row, renames the matched one,
 * or leaves the table alone. The public method logs and swallows any exception, so a failed write
 * never stops the caller.
 */
using System;
using System.Threading.Tasks;
using JaltaVex.Persistence.linq2db;
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using LinqToDB.Async;
using JaltaVex.CloudUpdater.Services.Interfaces;
using System.Threading;


namespace JaltaVex.CloudUpdater.Services
{
  public class DatabaseVersionUpdater : IDatabaseVersionUpdater
  {
    private readonly IB3DnetContextFactory _jaltavexContextFactory;
    private readonly IVersionService _versionService;
    private readonly ICloudUpdaterLogger _logger;

    public DatabaseVersionUpdater(IB3DnetContextFactory jaltavexContextFactory, IVersionService versionService, ICloudUpdaterLogger logger)
    {      
      _jaltavexContextFactory = jaltavexContextFactory ?? throw new ArgumentNullException(nameof(jaltavexContextFactory));
      _versionService = versionService ?? throw new ArgumentNullException(nameof(versionService));
      _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public async Task AddNewVersionToDatabaseAsync(CancellationToken token = default)
    {
      try
      {
        await AddNewVersionToDatabase(token);
      }
      catch (Exception e)
      {
        _logger.LogWarn("CUP - Exception in AddNewVersionToDatabaseAsync... ", e);
      }
    }

    /// <summary>
    /// Cases: no match inserts a new row dated now. A match with a different number (found through
    /// the date) has its number overwritten and keeps its old UpdatedDate. A match with the same
    /// number changes nothing. Example: a row 1.2 dated today with a new version 1.3 becomes 1.3.
    /// </summary>
    private async Task AddNewVersionToDatabase(CancellationToken token)
    {
      var newVersion = new SwVersion
                       {
                         VersionNumber = _versionService.NewVersion.VersionNumber,
                         UpdatedDate = DateTime.UtcNow
                       };

      using (var dbContext = _jaltavexContextFactory.Create())
      {
        // There is no ordering, so when several rows match, the code does not fix which one is
        // returned.
        var dbVersion = await dbContext.SwVersions
                                       .FirstOrDefaultAsync(y => y.VersionNumber == _versionService.NewVersion.VersionNumber || y.UpdatedDate.Date == newVersion.UpdatedDate.Date, token);

        if (dbVersion == null)
        {
          await dbContext.InsertAsync(newVersion, token: token);
        }
        else if (dbVersion.VersionNumber != newVersion.VersionNumber)
        {
          dbVersion.VersionNumber = newVersion.VersionNumber;
          await dbContext.UpdateAsync(dbVersion, token: token);
        }
      }
    }
  }
}
