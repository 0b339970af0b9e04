/*
 * Maps one row that ties a name and a DICOM root UID to an org, with Org as the navigation to that
 * organization.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AiCadDicomRootUid
    {
        public System.Int64 Dbid { get; set; } // bigint
        public System.String Name { get; set; } // nvarchar(200)
        /// <summary>
        /// The char(64) column has room for at most 64 characters.
        /// </summary>
        public System.String DicomRootUid { get; set; } // char(64)
        public System.String OrgId { get; set; } // char(16)

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Org.AiCadDicomRootUids"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Org Org { get; set; }

        #endregion
    }
}
