namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentCancellationReason
    {
        /// <summary>
        /// The reason is scoped by OrgId. Appointments and Exams below are its back references.
        /// </summary>
        public System.String OrgId { get; set; } // char(16)
        /// <summary>
        /// The column is char(12), the same width as Appointment.CancellationCode. Shorter codes
        /// come back space-padded.
        /// </summary>
        public System.String CancellationCode { get; set; } // char(12)
        public System.String Description { get; set; } // nvarchar(100)
        /// <summary>
        /// Here this is a non-null bit. AppointmentDocType.IsArchived, by contrast, is nullable.
        /// </summary>
        public System.Boolean IsArchived { get; set; } // bit

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Org.AppointmentCancellationReasons"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Org Org { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Appointment.AppointmentCancellationReasons"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.Appointment> Appointments { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Exam.AppointmentCancellationReasons"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.Exam> Exams { get; set; }

        #endregion
    }
}
