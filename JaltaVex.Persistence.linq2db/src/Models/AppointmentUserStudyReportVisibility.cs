/*
 * Holds visibility flags per appointment and service type, reachable from the appointment through
 * Appointments.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentUserStudyReportVisibility
    {
        public System.Int64 AppointmentDbid { get; set; } // bigint
        /// <summary>
        /// tinyint read as Byte, so values run from 0 to 255.
        /// </summary>
        public System.Byte ServiceType { get; set; } // tinyint
        /// <summary>
        /// Sixty-four bits held as Int64, and this class gives no meaning to any single bit.
        /// </summary>
        public System.Int64 VisibilityFlags { get; set; } // bigint

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Appointment.AppointmentUserStudyReportVisibilities"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Appointment Appointments { get; set; }

        #endregion
    }
}
