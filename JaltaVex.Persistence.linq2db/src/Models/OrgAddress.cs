/*
 * Maps ORG_ADDRESSES, where each row holds one postal address and one contact person for an
 * organization. Rows are keyed by their own ORG_ADDRESS_UID rather than by the org, so nothing in
 * this mapping limits an organization to one address. The Org navigation is declared CanBeNull =
 * false, so it reaches the owning organization through an inner join.
 */
using System;
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// Organization address and contact
    /// </summary>
    [Table(Name = "ORG_ADDRESSES")]
    public class OrgAddress
    {
        [Column(Name = "ORG_ADDRESS_UID", DataType = DataType.Int64, IsPrimaryKey = true, PrimaryKeyOrder = 0), NotNull]
        public long OrgAddressUid { get; set; }

        /// <summary>
        /// Required link to Org.OrgId. It is mapped with a literal DbType string, while the key
        /// uses the DataType enum.
        /// </summary>
        [Column(Name = "ORG_ID", DbType = "VARCHAR2(255)"), NotNull]
        public string OrgId { get; set; } = null!;

        [Column(Name = "ADDRESS_1", DbType = "VARCHAR2(255)"), Nullable]
        public string? Address1 { get; set; }

        [Column(Name = "ADDRESS_2", DbType = "VARCHAR2(255)"), Nullable]
        public string? Address2 { get; set; }

        [Column(Name = "CITY", DbType = "VARCHAR2(255)"), Nullable]
        public string? City { get; set; }

        [Column(Name = "COUNTRY", DbType = "VARCHAR2(255)"), Nullable]
        public string? Country { get; set; }

        [Column(Name = "STATE_PROVINCE", DbType = "VARCHAR2(255)"), Nullable]
        public string? StateProvince { get; set; }

        /// <summary>
        /// Narrower than the other text columns: the column holds at most 20 characters.
        /// </summary>
        [Column(Name = "POSTAL_CODE", DbType = "VARCHAR2(20)"), Nullable]
        public string? PostalCode { get; set; }

        [Column(Name = "CONTACT_TITLE", DbType = "VARCHAR2(255)"), Nullable]
        public string? ContactTitle { get; set; }

        [Column(Name = "CONTACT_FIRST_NAME", DbType = "VARCHAR2(255)"), Nullable]
        public string? ContactFirstName { get; set; }

        [Column(Name = "CONTACT_LAST_NAME", DbType = "VARCHAR2(255)"), Nullable]
        public string? ContactLastName { get; set; }

        [Column(Name = "CONTACT_EMAIL", DbType = "VARCHAR2(255)"), Nullable]
        public string? ContactEmail { get; set; }

        [Column(Name = "CONTACT_PHONE", DbType = "VARCHAR2(255)"), Nullable]
        public string? ContactPhone { get; set; }

        [Column(Name = "CONTACT_PHONE_EXT", DbType = "VARCHAR2(255)"), Nullable]
        public string? ContactPhoneExt { get; set; }

        /// <summary>
        /// RowGuid and ModifiedDate are nullable and nothing in this class sets them, so callers
        /// must assign them explicitly.
        /// </summary>
        [Column(Name = "ROW_GUID", DataType = DataType.Guid), Nullable]
        public Guid? RowGuid { get; set; }

        [Column(Name = "MODIFIED_DATE", DataType = DataType.DateTime2), Nullable]
        public DateTime? ModifiedDate { get; set; }

        /// <summary>
        /// Stored as free text; this mapping enforces no format for the zone identifier.
        /// </summary>
        [Column(Name = "TIME_ZONE_ID", DbType = "VARCHAR2(255)"), Nullable]
        public string? TimeZoneId { get; set; }

        [Column(Name = "DBID", DbType = "VARCHAR2(255)"), Nullable]
        public string? Dbid { get; set; }

        #region Associations

        /// <summary>
        /// FK_ORG_ADDRESSES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Models.Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;

        #endregion
    }
}
