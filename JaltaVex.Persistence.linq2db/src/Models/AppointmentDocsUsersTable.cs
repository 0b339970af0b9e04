/*
 * Links a user, by UserName, to one appointment document, by AppointmentDocDbid, with a RoleType
 * code. AppointmentDocDb and Users navigate to both ends.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentDocsUser
    {
        /// <summary>
        /// The row's own Int64 id, separate from the document id.
        /// </summary>
        public System.Int64 Dbid { get; set; } // bigint
        public System.Int64 AppointmentDocDbid { get; set; } // bigint
        public System.String UserName { get; set; } // char(32)
        /// <summary>
        /// Role kept as an int code, and this class defines no meaning for its values.
        /// </summary>
        public System.Int32 RoleType { get; set; } // int

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentDoc.AppointmentDocsUsers"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.AppointmentDoc AppointmentDocDb { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.User.AppointmentDocsUsers"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.User Users { get; set; }

        #endregion
    }
}
