/*
 * Reads two records the connection manager needs, the most recent usable study and the user with a
 * fixed name; each query opens and disposes its own context from the factory.
 */
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Common;
using JaltaVex.Persistence.linq2db;
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB.Async;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace JaltaVex.CloudUpdater.Services
{
    public class ConnectionManagerDatabaseDetailsFetcher : IConnectionManagerDatabaseDetailsFetcher
    {
        private const string _3dnetmedicalUserName = "3dnetmedical";
        private readonly IB3DnetContextFactory _jaltavexContextFactory;
        /// <summary>
        /// The cutoff is fixed when the instance is built; because the class is registered as
        /// transient, each resolution gets a fresh window reaching back 100 days.
        /// </summary>
        private readonly DateTime _oldestStudyDate = DateTime.UtcNow.AddDays(-100);

        public ConnectionManagerDatabaseDetailsFetcher(IB3DnetContextFactory jaltavexContextFactory)
        {
            _jaltavexContextFactory = jaltavexContextFactory ?? throw new ArgumentNullException(nameof(jaltavexContextFactory));
        }

        public async Task<Study> GetValidStudyForConnectionManagerAsync(CancellationToken token = default)
        {
            using var dbContext = _jaltavexContextFactory.Create();
            // Returns the newest study that has Volumised status, has its first image added and is
            // dated at or after the cutoff, or null when none qualifies.
            return await (from study in dbContext.Studies
                          where study.EntityStatus == (int)StudyEntityStatus.Volumised &&
                          study.IsFirstImageAdded &&
                          study.StDate >= _oldestStudyDate
                          orderby study.StDate descending
                          select study)
                        .FirstOrDefaultAsync(token);
        }

        public async Task<User> Get3DNetMedicalUserAsync(CancellationToken token = default)
        {
            using var dbContext = _jaltavexContextFactory.Create();
            // SingleOrDefaultAsync yields null when no user matches and throws if more than one
            // does.
            return await (from user in dbContext.Users
                          where user.UserName == _3dnetmedicalUserName
                          select user)
                          .SingleOrDefaultAsync(token);
        }
    }
}
