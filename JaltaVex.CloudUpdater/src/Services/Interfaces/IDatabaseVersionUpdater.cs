/*
 * Declares the call that records the new version in the database.
 */
using System.Threading.Tasks;

namespace JaltaVex.CloudUpdater.Services.Interfaces;

public interface IDatabaseVersionUpdater
{
    Task AddNewVersionToDatabaseAsync(CancellationToken token = default);
}
