/*
 * Records the version in IVersionService.NewVersion in the SwVersions table. An existing row
 * matching either the version number or today's UTC date is reused instead of inserting a new one,
 * and every exception is logged and swallowed.
 */
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Persistence.linq2db;
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using LinqToDB.Async;

namespace JaltaVex.CloudUpdater.Services;

public class DatabaseVersionUpdater : IDatabaseVersionUpdater
{
    private readonly IB3DnetContextFactory _jaltavexContextFactory;
    private readonly IVersionService _versionService;
    private readonly ICloudUpdaterLogger _logger;

    public DatabaseVersionUpdater(IB3DnetContextFactory jaltavexContextFactory,
        IVersionService versionService,
        ICloudUpdaterLogger logger)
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
        catch (Exception ex)
        {
            _logger.LogWarn("CUP - Exception in AddNewVersionToDatabaseAsync... ", ex);
        }
    }

    /// <summary>
    /// NewVersion must be set before this runs; otherwise the property access throws and the outer
    /// catch logs it.
    /// </summary>
    private async Task AddNewVersionToDatabase(CancellationToken token)
    {
        var newVersion = new SwVersion
        {
            VersionNumber = _versionService.NewVersion.VersionNumber,
            UpdatedDate = DateTime.UtcNow
        };

        using var dbContext = _jaltavexContextFactory.Create();

        // Matching by number or by date covers both cases: version X already stored on another day
        // is found by number, and a different version stored today is found by date.
        var foundVersion = await dbContext.SwVersions.FirstOrDefaultAsync(y => y.VersionNumber == _versionService.NewVersion.VersionNumber || y.UpdatedDate.Date == newVersion.UpdatedDate.Date, token);

        if (foundVersion == null)
        {
            await dbContext.InsertAsync(newVersion, token: token);
            return;
        }

        // A match by date with another number has its number overwritten and keeps its date; a
        // match by number changes nothing, even if dated another day.
        if (foundVersion.VersionNumber != newVersion.VersionNumber)
        {
            foundVersion.VersionNumber = newVersion.VersionNumber;
            await dbContext.UpdateAsync(foundVersion, token: token);
        }
    }
}
