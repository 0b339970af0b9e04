/*
 * Holds one appointment snapshot, identified by AppointmentSnapshotId and tied to the appointment
 * by AppointmentDbid. AuditEvents lists the audit rows that point back at it.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentAuditSnapshot
    {
        public System.Int64 AppointmentSnapshotId { get; set; } // bigint
        public System.Int64 AppointmentDbid { get; set; } // bigint
        public System.String PlacerOrderNumber { get; set; } // nvarchar(200)
        /// <summary>
        /// Raw bytes capped at 8000 by the varbinary(8000) column.
        /// </summary>
        public System.Byte[] ContentHash { get; set; } // varbinary(8000)

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AuditEvent.AppointmentAuditSnapshot"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AuditEvent> AuditEvents { get; set; }

        #endregion
    }
}
