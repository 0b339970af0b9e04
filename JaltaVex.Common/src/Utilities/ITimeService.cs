/*
 * Puts UTC time, sleeping and periodic scheduling behind one interface.
 */
using System;

namespace JaltaVex.Common.Utilities
{
    public interface ITimeService
    {
        DateTime UtcNow { get; }

        void Sleep(int millisecondsTimeout);
        IDisposable SchedulePeriodic(Action callback, long intervalMilliseconds);
    }
}
