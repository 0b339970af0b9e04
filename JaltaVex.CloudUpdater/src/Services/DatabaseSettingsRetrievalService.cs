/*
 * Reads the organisation settings, user settings, user slots and user slot permissions tables in
 * full and returns them together in one DatabaseSettingsDto. One context from the factory serves
 * all four queries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Persistence.linq2db;
using JaltaVex.Persistence.linq2db.Models;
using JaltaVex.Persistence.linq2db.Wrappers;
using LinqToDB;
using LinqToDB.Async;

namespace JaltaVex.CloudUpdater.Services
{
  public class DatabaseSettingsRetrievalService : IDatabaseSettingsRetrievalService
  {
    private readonly IB3DnetContextFactory _jaltavexContextFactory;
    
    public DatabaseSettingsRetrievalService(IB3DnetContextFactory jaltavexContextFactory)
    {
      _jaltavexContextFactory = jaltavexContextFactory ??
                              throw new ArgumentNullException(nameof(jaltavexContextFactory));  
    }
    
    /// <summary>
    /// The four queries run one after another, each awaited before the next starts, on the same
    /// context. The context is disposed after the DTO is built.
    /// </summary>
    public async Task<DatabaseSettingsDto> GetDatabaseSettings()
    {
      using (var context = _jaltavexContextFactory.Create())
      {
        var orgSettings = await GetOrgSettings(context);
        var userSettings = await GetUserSettings(context);
        var userSlots = await GetUserSlots(context);
        var userSlotPermissions = await GetUserSlotPermissions(context);
        
        return new DatabaseSettingsDto
               {
                 OrgSettings = orgSettings,
                 UserSettings = userSettings,
                 UserSlots = userSlots,
                 UserSlotPermissions = userSlotPermissions
               };
      }
    }

    private static Task<List<OrgSetting>> GetOrgSettings(JaltaVexContext context)
    {
      return context.OrgSettings
                    .ToListAsync();
    }
    
    private static Task<List<UserSetting>> GetUserSettings(JaltaVexContext context)
    {
      return context.UserSettings
                    .ToListAsync();
    }

    private static Task<List<UserSlot>> GetUserSlots(JaltaVexContext context)
    {
      return context.UserSlots
                    .ToListAsync();
    }

    private static Task<List<UserSlotPermission>> GetUserSlotPermissions(JaltaVexContext context)
    {
      // Only this list has a set order, by OrgId and then UserName. The other three come back in
      // whatever order the database returns.
      return context.UserSlotPermissions
                    .OrderBy(usp => usp.OrgId)
                    .ThenBy(usp => usp.UserName)
                    .ToListAsync();
    }
  }
}
