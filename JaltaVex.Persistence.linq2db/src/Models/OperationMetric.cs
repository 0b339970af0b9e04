/*
 * Holds one row of per-operation counters and timings. It keeps success, exception and open
 * counts, peak concurrency, and maximum, average and total time in milliseconds, plus change and
 * cutoff times.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class OperationMetric
    {
        public System.String OperationName { get; set; } // varchar(200)
        public System.DateTime LastChanged { get; set; } // datetime
        public System.Int64 SuccessCount { get; set; } // bigint
        public System.Int64 ExceptionCount { get; set; } // bigint
        public System.Int64 OpenOperationCount { get; set; } // bigint
        /// <summary>
        /// Max and average times are nullable while TotalOperationTimeMs is not, so readers must
        /// handle null for these two.
        /// </summary>
        public System.Double? MaxOperationTimeMs { get; set; } // float
        public System.Double? AverageOperationTimeMs { get; set; } // float
        public System.Double TotalOperationTimeMs { get; set; } // float
        public System.String ServiceName { get; set; } // varchar(200)
        public System.Int32 HeartbeatIntervalSec { get; set; } // int
        public System.Int64 PeakConcurrentOperations { get; set; } // bigint
        public System.DateTime AggregationCutoff { get; set; } // datetime
    }
}
