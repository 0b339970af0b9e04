/*
 * Declares the database lookups for the study to load and the user whose credentials the
 * connection manager uses.
 */
using System.Threading.Tasks;
using JaltaVex.Persistence.linq2db.Models;

namespace JaltaVex.CloudUpdater.Services.Interfaces;
public interface IConnectionManagerDatabaseDetailsFetcher
{
    Task<Study> GetValidStudyForConnectionManagerAsync(CancellationToken token = default);
    Task<User> Get3DNetMedicalUserAsync(CancellationToken token = default);
}
