namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentEvent
    {
        public System.Int64 EventId { get; set; } // bigint
        /// <summary>
        /// The column is nvarchar(200), matching Appointment.PlacerOrderNumber. Appointments below
        /// is a single appointment.
        /// </summary>
        public System.String PlacerOrderNumber { get; set; } // nvarchar(200)
        public System.Int32 EventType { get; set; } // int
        /// <summary>
        /// This is non-nullable. A default DateTime is outside the SQL datetime range.
        /// </summary>
        public System.DateTime Timestamp { get; set; } // datetime
        /// <summary>
        /// UserName links to Users and OrgId links to Org below. Both columns are fixed-width char
        /// and padded.
        /// </summary>
        public System.String UserName { get; set; } // char(32)
        public System.String OrgId { get; set; } // char(16)

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Appointment.AppointmentEvents"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Appointment Appointments { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Org.AppointmentEvents"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Org Org { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.User.AppointmentEvents"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.User Users { get; set; }

        #endregion
    }
}
