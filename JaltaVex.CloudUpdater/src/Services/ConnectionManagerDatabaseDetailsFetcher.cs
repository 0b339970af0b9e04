/*
 * Runs the two database lookups needed to launch the Connection Manager: the most recent eligible
 * study and the account with the constant user name. Each method opens its own context from the
 * factory and disposes it once the query completes.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Persistence.linq2db;
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using LinqToDB.Async;

namespace JaltaVex.CloudUpdater.Services
{
  public class ConnectionManagerDatabaseDetailsFetcher : IConnectionManagerDatabaseDetailsFetcher
  {
    private const string _calrozaUserName = "calroza";
    /// <summary>
    /// Fixed when the instance is constructed: 100 days before that moment in UTC, not recomputed
    /// on each query.
    /// </summary>
    private readonly DateTime _oldestStudyDate = DateTime.UtcNow.AddDays(-100);
    private readonly IB3DnetContextFactory _jaltavexContextFactory;

    public ConnectionManagerDatabaseDetailsFetcher(IB3DnetContextFactory jaltavexContextFactory)
    {
      _jaltavexContextFactory = jaltavexContextFactory ?? throw new ArgumentNullException(nameof(jaltavexContextFactory));
    }

    public async Task<Study> GetValidStudyForConnectionManagerAsync(CancellationToken token = default)
    {
      using (var dbContext = _jaltavexContextFactory.Create())
      {
        // Takes the newest study with status 3, a first image added and a date within the window.
        // Returns null when none qualifies.
        return await dbContext.Studies
                              .Where(y => y.EntityStatus == 3 && y.IsFirstImageAdded && y.StDate >= _oldestStudyDate)
                              .OrderByDescending(y => y.StDate)
                              .FirstOrDefaultAsync(token);
      }
    }

    public async Task<User> GetcalroZaUserAsync(CancellationToken token = default)
    {
      using (var dbContext = _jaltavexContextFactory.Create())
      {
        // SingleOrDefaultAsync returns null when no user matches and throws when more than one
        // does.
        return await dbContext.Users.SingleOrDefaultAsync(y => y.UserName == _calrozaUserName, token);
      }
    }
  }
}
