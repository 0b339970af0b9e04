/*
 * Declares the call that assembles connection manager launch details, or null.
 */
using JaltaVex.CloudUpdater.DTOs;

namespace JaltaVex.CloudUpdater.Services.Interfaces;
public interface IConnectionManagerDetailsFetcher
{
    Task<ConnectionManagerDetailsDto> RetrieveConnectionManagerDetailsAsync(CancellationToken token = default);
}
