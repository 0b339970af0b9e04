/*
 * Stores an appointment's thread as a byte blob beside its PlacerOrderNumber and OrgId.
 * AppointmentThreadUsers lists the per-user rows, and Appointments reaches the appointment.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentThread
    {
        public System.String PlacerOrderNumber { get; set; } // nvarchar(200)
        /// <summary>
        /// varbinary(max) bytes whose format this class does not define, so they are read and
        /// written as a whole.
        /// </summary>
        public System.Byte[] Thread { get; set; } // varbinary(max)
        public System.String OrgId { get; set; } // char(16)
        public System.String DataVersion { get; set; } // char(256)

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentThreadUser.AppointmentThreads"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentThreadUser> AppointmentThreadUsers { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Appointment.AppointmentThreads"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Appointment Appointments { get; set; }

        #endregion
    }
}
