/*
 * Joins appointments to preparations. Each row holds one AppointmentDbid and one PreparationDbid,
 * and Appointments and Preparations reach the rows those ids name.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentPreparation
    {
        public System.Int64 AppointmentDbid { get; set; } // bigint
        /// <summary>
        /// Non-null, so no row exists without a preparation. Several rows with one appointment give
        /// it several preparations.
        /// </summary>
        public System.Int64 PreparationDbid { get; set; } // bigint

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Appointment.AppointmentPreparations"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Appointment Appointments { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Preparation.AppointmentPreparations"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Preparation Preparations { get; set; }

        #endregion
    }
}
