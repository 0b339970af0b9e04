/*
 * Tracks one user's place in an appointment thread. It carries OrgId, PlacerOrderNumber and
 * UserName with subscription and membership flags and two view times. AppointmentThreads and Users
 * navigate to the thread and the user.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentThreadUser
    {
        public System.String OrgId { get; set; } // char(16)
        /// <summary>
        /// nvarchar(200), the same type as AppointmentThread.PlacerOrderNumber.
        /// </summary>
        public System.String PlacerOrderNumber { get; set; } // nvarchar(200)
        public System.String UserName { get; set; } // char(32)
        public System.Boolean IsSubscribed { get; set; } // bit
        public System.Boolean Member { get; set; } // bit
        /// <summary>
        /// FirstTimeViewed and LastTimeOpened are nullable, so null means no time is recorded for
        /// this user.
        /// </summary>
        public System.DateTime? FirstTimeViewed { get; set; } // datetime
        public System.DateTime? LastTimeOpened { get; set; } // datetime

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentThread.AppointmentThreadUsers"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.AppointmentThread AppointmentThreads { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.User.AppointmentThreadUsers"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.User Users { get; set; }

        #endregion
    }
}
