/*
 * Holds one document attached to an appointment. AppointmentDb reaches the appointment,
 * AppointmentDocTypes its type, and AppointmentDocsUsers its per-user rows. DateUploaded is a
 * non-nullable DateTime, while TimeHidden is nullable, so a document with no hide time reads back
 * null there.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentDoc
    {
        /// <summary>
        /// Int64 id that AppointmentDocsUser rows carry in their AppointmentDocDbid.
        /// </summary>
        public System.Int64 AppointmentDocDbid { get; set; } // bigint
        public System.String OrgId { get; set; } // char(16)
        public System.String Type { get; set; } // char(32)
        public System.Int64 AppointmentDbid { get; set; } // bigint
        public System.String Name { get; set; } // nvarchar(100)
        /// <summary>
        /// Fixed char(36) column, so a document id longer than 36 characters won't fit.
        /// </summary>
        public System.String DocId { get; set; } // char(36)
        public System.DateTime DateUploaded { get; set; } // datetime
        public System.String UploadedBy { get; set; } // nvarchar(100)
        public System.String HiddenBy { get; set; } // nvarchar(100)
        /// <summary>
        /// Stays null until a hide time is stored, whereas DateUploaded has no null state.
        /// </summary>
        public System.DateTime? TimeHidden { get; set; } // datetime
        public System.Boolean IsHl7 { get; set; } // bit
        /// <summary>
        /// Non-Unicode char(100), unlike the nvarchar name columns beside it.
        /// </summary>
        public System.String ObservationIdentifier { get; set; } // char(100)

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentDocsUser.AppointmentDocDb"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentDocsUser> AppointmentDocsUsers { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentDocType.AppointmentDocs"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.AppointmentDocType AppointmentDocTypes { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Appointment.AppointmentDocs"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Appointment AppointmentDb { get; set; }

        #endregion
    }
}
