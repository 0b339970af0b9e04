/*
 * Declares building a tracking report and posting it to the tracker.
 */
using JaltaVex.CloudUpdater.DTOs;

namespace JaltaVex.CloudUpdater.Services.Interfaces;

public interface ITrackingService
{
    Task<TrackingDto> GetTrackerInfo();
    Task PushTrackerInfo(TrackingDto trackerInfo);
}
