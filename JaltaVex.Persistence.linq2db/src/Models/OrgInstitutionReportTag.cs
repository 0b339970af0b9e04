/*
 * Maps a named report tag with free text for an institution, recording which users created and
 * last updated it and when. CreatedBy and UpdatedBy each join User.UserName through separate
 * required navigations, Users and Users1. A query through either navigation therefore drops tags
 * whose user is missing. The institution link is optional.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// OrgInstitutionReportTagRecord
    /// </summary>
    [Table(Name = "ORG_INST_RPT_TAGS")]
    public partial class OrgInstitutionReportTag
    {
        #region UID

        /// <summary>
        /// Property Dbid holds the UID column, the only primary key.
        /// </summary>
        [Column(Name = "UID", IsPrimaryKey = true, PrimaryKeyOrder = 0, DataType = DataType.Int64), NotNull]
        public long Dbid { get; set; }

        #endregion

        #region INSTITUTION_ID

        [Column(Name = "INSTITUTION_ID", DbType = "VARCHAR2(255)"), Nullable]
        public string? InstitutionId { get; set; }

        #endregion

        #region CREATED_BY

        /// <summary>
        /// Matched by the Users navigation.
        /// </summary>
        [Column(Name = "CREATED_BY", DbType = "VARCHAR2(255)"), NotNull]
        public string CreatedBy { get; set; } = null!;

        #endregion

        #region DATE_CREATED

        /// <summary>
        /// Non-nullable DateTime2 values, so a new instance holds DateTime.MinValue until they are
        /// set.
        /// </summary>
        [Column(Name = "DATE_CREATED", DbType = "DateTime2"), NotNull]
        public DateTime DateCreated { get; set; }

        #endregion

        #region UPDATED_BY

        /// <summary>
        /// Matched by the Users1 navigation, which is declared required.
        /// </summary>
        [Column(Name = "UPDATED_BY", DbType = "VARCHAR2(255)"), NotNull]
        public string UpdatedBy { get; set; } = null!;

        #endregion

        #region DATE_LAST_UPDATED

        [Column(Name = "DATE_LAST_UPDATED", DbType = "DateTime2"), NotNull]
        public DateTime DateLastUpdated { get; set; }

        #endregion

        #region NAME

        [Column(Name = "NAME", DbType = "VARCHAR2(255)"), NotNull]
        public string Name { get; set; }

        #endregion

        #region TEXT

        /// <summary>
        /// No DbType is given, so the column type comes from the string property; the text is
        /// required.
        /// </summary>
        [Column(Name = "TEXT"), NotNull]
        public string Text { get; set; } = null!;

        #endregion

        #region Associations

        /// <summary>
        /// FK_ORG_INST_RPT_TAGS_ORG_INSTTNS
        /// </summary>
        [Association(ThisKey = nameof(InstitutionId), OtherKey = nameof(OrgInstitution.Id), CanBeNull = true)]
        public OrgInstitution? Institution { get; set; }

        /// <summary>
        /// FK_RPT_TAGS_CREATED_USERS
        /// </summary>
        [Association(ThisKey = nameof(CreatedBy), OtherKey = nameof(User.UserName), CanBeNull = false)]
        public User Users { get; set; } = null!;
        
        /// <summary>
        /// FK_RPT_TAGS_UPDTD_USERS
        /// </summary>
        [Association(ThisKey = nameof(UpdatedBy), OtherKey = nameof(User.UserName), CanBeNull = false)]
        public User Users1 { get; set; } = null!;

        #endregion
    }
}
