/*
 * Describes one appointment document type within an org. Org is the owning organization, and
 * AppointmentDocs holds the documents that point back at this type.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
    public partial class AppointmentDocType
    {
        public System.String OrgId { get; set; } // char(16)
        public System.String Type { get; set; } // char(32)
        /// <summary>
        /// Nullable, unlike the other flags here, so readers must treat null apart from false.
        /// </summary>
        public System.Boolean? IsArchived { get; set; } // bit
        /// <summary>
        /// UseCase and PreDefinedType are plain int codes, and this class maps them to no named
        /// values.
        /// </summary>
        public System.Int32 UseCase { get; set; } // int
        public System.Int32 PreDefinedType { get; set; } // int
        public System.Boolean IsBookableOnReferralPortal { get; set; } // bit

        #region Associations

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.Org.AppointmentDocTypes"/>
        /// </summary>
        public JaltaVex.Persistence.linq2db.Models.Org Org { get; set; }

        /// <summary>
        /// Back reference to: <see cref="JaltaVex.Persistence.linq2db.Models.AppointmentDoc.AppointmentDocTypes"/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<JaltaVex.Persistence.linq2db.Models.AppointmentDoc> AppointmentDocs { get; set; }

        #endregion
    }
}
