/*
 * Assigns a user to an appointment with a role, a rank and an institution. Unlike the other models
 * here, its properties carry no column type comments.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentsUser
    {
        public System.Int64 Dbid { get; set; }
        public System.Int64 AppointmentDbid { get; set; }
        public System.String UserName { get; set; }
        public System.Int32 RoleType { get; set; }
        /// <summary>
        /// An Int64 value that nothing in this class orders or checks.
        /// </summary>
        public System.Int64 Rank { get; set; }
        public System.String InstitutionId { get; set; }

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Appointment.AppointmentsUsers"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Appointment AppointmentDb { get; set; }

        /// <summary>
        /// OrgInstitution navigation, kept alongside the string InstitutionId.
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.OrgInstitution Institution { get; set; }

        public JaltaVex.Persistence.linq2db.Models.User Users { get; set; }

        #endregion
    }
}
