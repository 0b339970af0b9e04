namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentNotification
    {
        /// <summary>
        /// AppointmentUserNotification rows refer to this value through AppointmentNotificationId.
        /// </summary>
        public System.Int64 AppointmentNotificationDbid { get; set; } // bigint
        public System.String OrgId { get; set; } // char(16)
        /// <summary>
        /// Links to AppointmentDb below. OrgId and UserName link to Org and Users.
        /// </summary>
        public System.Int64 AppointmentDbid { get; set; } // bigint
        public System.String UserName { get; set; } // char(32)
        /// <summary>
        /// This is a non-null int, so a new instance has 0.
        /// </summary>
        public System.Int32 MessageType { get; set; } // int
        public System.DateTime Timestamp { get; set; } // datetime
        /// <summary>
        /// The column is nvarchar(max) text with no size limit here. Its format is not fixed by
        /// this class.
        /// </summary>
        public System.String Params { get; set; } // nvarchar(max)

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Appointment.AppointmentNotifications"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Appointment AppointmentDb { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Org.AppointmentNotifications"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Org Org { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.User.AppointmentNotifications"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.User Users { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentUserNotification.AppointmentNotifications"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentUserNotification> AppointmentUserNotifications { get; set; }

        #endregion
    }
}
