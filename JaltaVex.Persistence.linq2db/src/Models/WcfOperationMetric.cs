/*
 * Holds call statistics per service method: a call count, average elapsed milliseconds, six long
 * bucket counters, and first-detected and last-updated UTC times.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class WcfOperationMetric
{
    public string ServiceName { get; set; }
    public string MethodName { get; set; }
    public long CallCount { get; set; }
    /// <summary>
    /// Being a long, it cannot hold a fractional average.
    /// </summary>
    public long AverageElapsedMs { get; set; }
    public long Bucket0100 { get; set; }
    public long Bucket100500 { get; set; }
    public long Bucket5001K { get; set; }
    public long Bucket1K2K { get; set; }
    public long Bucket2K5K { get; set; }
    public long Bucket5KPlus { get; set; }
    public DateTime FirstDetectedUtc { get; set; }
    public DateTime LastUpdatedUtc { get; set; }
}
