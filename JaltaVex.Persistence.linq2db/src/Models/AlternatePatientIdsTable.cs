/*
 * Holds one alternate identifier of a patient, reachable from it through the Patient navigation.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AlternatePatientID
    {
        public System.Int64 PatientDbid { get; set; } // bigint
        public System.String AlternatePatientId { get; set; } // nvarchar(255)
        /// <summary>
        /// A smallint code kept as Int16, so values must fit from -32768 to 32767.
        /// </summary>
        public System.Int16 AlternatePatientIdType { get; set; } // smallint

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Patient.AlternatePatientIDs"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Patient Patient { get; set; }

        #endregion
    }
}
