/*
 * Reads all rows of the org settings and user settings tables and returns them together. One
 * context is created per call and disposed when the method ends.
 */
using JaltaVex.CloudUpdater.DTOs;
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Persistence.linq2db;
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB.Async;

namespace JaltaVex.CloudUpdater.Services;

public class DatabaseSettingsRetrievalService : IDatabaseSettingsRetrievalService
{
    private readonly IB3DnetContextFactory _jaltavexContextFactory;

    public DatabaseSettingsRetrievalService(IB3DnetContextFactory jaltavexContextFactory)
    {
        _jaltavexContextFactory = jaltavexContextFactory ?? throw new ArgumentNullException(nameof(jaltavexContextFactory));
    }

    public async Task<DatabaseSettingsDto> GetDatabaseSettings()
    {
        // Both queries are awaited inside this scope, so the lists are fully loaded before the
        // context is disposed.
        using var context = _jaltavexContextFactory.Create();

        var orgSettings = await GetOrgSettings(context);
        // The two queries run one after the other on the same context, not in parallel.
        var userSettings = await GetUserSettings(context);

        return new DatabaseSettingsDto
        {
            OrgSettings = orgSettings,
            UserSettings = userSettings
        };
    }

    private static Task<List<OrgSetting>> GetOrgSettings(JaltaVexContext context)
    {
        return context.OrgSettings.ToListAsync();
    }

    private static Task<List<UserSetting>> GetUserSettings(JaltaVexContext context)
    {
        return context.UserSettings.ToListAsync();
    }
}
