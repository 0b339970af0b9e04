/*
 * Assigns a user to an institution within an organization. Rows are keyed by three columns in
 * order: OrgId, InstitutionId and UserName. Each row also holds an optional RIS ID and a
 * study-status notification setting. The user-slot navigation is required and joins on UserName
 * alone, while the institution navigation is an outer join on InstitutionId.
 */
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// OrgInstitutionUserSlotRecord
    /// </summary>
    [Table(Name = "ORG_INST_USER_SLOTS")]
    public partial class OrgInstitutionUserSlot
    {
        #region ORG_ID
        [Column(Name = "ORG_ID", DbType = "VARCHAR2(255)", IsPrimaryKey = true, PrimaryKeyOrder = 0), NotNull]
        public string OrgId { get; set; } = null!;
        #endregion
        
        #region INSTITUTION_ID
        /// <summary>
        /// Second key part, matched against OrgInstitution.Id.
        /// </summary>
        [Column(Name = "INSTITUTION_ID", DbType = "VARCHAR2(255)", IsPrimaryKey = true, PrimaryKeyOrder = 1), NotNull]
        public string? InstitutionId { get; set; }
        #endregion
        
        #region USER_NAME
        /// <summary>
        /// Third key part, and the only column used to reach UserSlot.
        /// </summary>
        [Column(Name = "USER_NAME", DbType = "VARCHAR2(255)", IsPrimaryKey = true, PrimaryKeyOrder = 2), NotNull]
        public string UserName { get; set; } = null!;
        #endregion
        
        #region RISID
        [Column(Name = "RISID", DbType = "VARCHAR2(255)"), Nullable]
        public string? Risid { get; set; }
        #endregion
        
        #region STUDY_STATUS_NOTIFICATION
        /// <summary>
        /// Held as a byte, so only 0 to 255 round-trip even though the column is declared Int16.
        /// </summary>
        [Column(Name = "STUDY_STATUS_NOTIFICATION", DbType = "Int16"), NotNull]
        public byte StudyStatusNotification { get; set; }
        #endregion
        
        #region Associations

        /// <summary>
        /// FK_ORG_INST_USR_SLTS_ORGS_INSTITUTI
        /// </summary>
        [Association(ThisKey = nameof(InstitutionId), OtherKey = nameof(OrgInstitution.Id), CanBeNull = true)]
        public OrgInstitution? OrgInstitutions { get; set; }
               
        /// <summary>
        /// FK_ORG_INST_USR_SLTS_ORGS_USERNAME
        /// </summary>
        [Association(ThisKey = nameof(UserName), OtherKey = nameof(Models.UserSlot.UserName), CanBeNull = false)]
        public UserSlot UserSlot { get; set; } = null!;

        #endregion
    }
}
