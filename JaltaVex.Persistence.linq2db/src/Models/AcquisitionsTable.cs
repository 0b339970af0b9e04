/*
 * Carries one acquisition row as settable properties, and each trailing comment gives the database
 * column type. SeriesUid, MaxIppz, MinIppz and EntityStatus use nullable types and can come back
 * null.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class Acquisition
    {
        public System.Int64 AcqUid { get; set; } // bigint
        public System.String AcqId { get; set; } // nvarchar(20)
        public System.String AcqOuid { get; set; } // nvarchar(255)
        public System.String AcqDesc { get; set; } // nvarchar(255)
        public System.Int64? SeriesUid { get; set; } // bigint
        public System.String AcqOrder { get; set; } // varchar(40)
        public System.String AcqFileRef { get; set; } // nvarchar(260)
        /// <summary>
        /// Stored as float and read as Double, and it is null when the column holds no value.
        /// </summary>
        public System.Double? MaxIppz { get; set; } // float
        public System.Double? MinIppz { get; set; } // float
        public System.Int32? EntityStatus { get; set; } // int
        public System.String ExtSiteId { get; set; } // varchar(16)
        public System.String ExtSubSiteId { get; set; } // varchar(64)
        public System.String Tag { get; set; } // varchar(1024)
    }
}
