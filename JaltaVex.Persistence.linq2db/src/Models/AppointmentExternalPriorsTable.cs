/*
 * Pairs an appointment with a study through their two Int64 ids, one row per link. The pair is
 * navigable through Appointments and Study.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentExternalPrior
    {
        /// <summary>
        /// Both columns are non-null bigints, so every row names both an appointment and a study.
        /// </summary>
        public System.Int64 AppointmentDbid { get; set; } // bigint
        public System.Int64 StudyDbid { get; set; } // bigint

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Appointment.AppointmentExternalPriors"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Appointment Appointments { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Study.AppointmentExternalPriors"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Study Study { get; set; }

        #endregion
    }
}
