/*
 * Ties one appointment notification to a target user by AppointmentNotificationId and
 * TargetUserName. AppointmentNotifications navigates to that notification.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentUserNotification
    {
        public System.Int64 AppointmentNotificationId { get; set; } // bigint
        public System.String TargetUserName { get; set; } // char(32)
        /// <summary>
        /// Nullable, so null means no read time is stored for this user.
        /// </summary>
        public System.DateTime? ReadTimestamp { get; set; } // datetime

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentNotification.AppointmentUserNotifications"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.AppointmentNotification AppointmentNotifications { get; set; }

        #endregion
    }
}
