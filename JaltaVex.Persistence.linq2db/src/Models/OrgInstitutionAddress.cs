/*
 * Maps an address and contact record for an institution: street lines, city, country, region,
 * postal code, two phones, fax, email and web. InstitutionId is nullable and the navigation to
 * OrgInstitution.Id is an outer join. An address can therefore exist without an institution, and
 * it then loads with Institution left null. Nothing in this mapping limits an institution to a
 * single address.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{

    /// <summary>
    /// OrgInstitutionAddressRecord
    /// </summary>
    [Table(Name = "ORG_INST_ADDRS")]
    public partial class OrgInstitutionAddress
    {
        #region UID

        [Column(Name = "UID", IsPrimaryKey = true, PrimaryKeyOrder = 0, DataType = DataType.Int64), NotNull]
        public long Uid { get; set; }

        #endregion

        #region INSTITUTION_ID

        /// <summary>
        /// Matched against the institution's string Id, not its numeric UID.
        /// </summary>
        [Column(Name = "INSTITUTION_ID", DbType = "VARCHAR2(255)"), Nullable]
        public string? InstitutionId { get; set; }

        #endregion

        #region ADDRESS1

        [Column(Name = "ADDRESS_1", DbType = "VARCHAR2(255)"), Nullable]
        public string? Address1 { get; set; }

        #endregion

        #region ADDRESS2

        [Column(Name = "ADDRESS_2", DbType = "VARCHAR2(255)"), Nullable]
        public string? Address2 { get; set; }

        #endregion

        #region CITY

        [Column(Name = "CITY", DbType = "VARCHAR2(255)"), Nullable]
        public string? City { get; set; }

        #endregion

        #region COUNTRY

        [Column(Name = "COUNTRY", DbType = "VARCHAR2(255)"), Nullable]
        public string? Country { get; set; }

        #endregion

        #region STATE_PROVINCE

        [Column(Name = "STATE_PROVINCE", DbType = "VARCHAR2(255)"), Nullable]
        public string? StateProvince { get; set; }

        #endregion

        #region POSTAL_CODE

        /// <summary>
        /// Capped at 20 characters by the column, narrower than the 255 used elsewhere.
        /// </summary>
        [Column(Name = "POSTAL_CODE", DbType = "VARCHAR2(20)"), Nullable]
        public string? PostalCode { get; set; }

        #endregion

        #region PHONE

        /// <summary>
        /// Phone and Phone2 are independent optional columns.
        /// </summary>
        [Column(Name = "PHONE", DbType = "VARCHAR2(255)"), Nullable]
        public string? Phone { get; set; }

        #endregion

        #region FAX

        [Column(Name = "FAX", DbType = "VARCHAR2(255)"), Nullable]
        public string? Fax { get; set; }

        #endregion

        #region EMAIL

        [Column(Name = "EMAIL", DbType = "VARCHAR2(255)"), Nullable]
        public string? Email { get; set; }

        #endregion

        #region WEB

        [Column(Name = "WEB", DbType = "VARCHAR2(255)"), Nullable]
        public string? Web { get; set; }

        #endregion

        #region DBID

        /// <summary>
        /// String DBID alongside the numeric UID key; no association here uses it.
        /// </summary>
        [Column(Name = "DBID", DbType = "VARCHAR2(255)"), Nullable]
        public string? Dbid { get; set; }

        #endregion

        #region PHONE2

        /// <summary>
        /// Unlike the other text columns, no DbType is given, so the column type comes from the
        /// string? property.
        /// </summary>
        [Column(Name = "PHONE_2"), Nullable]
        public string? Phone2 { get; set; }

        #endregion

        #region Associations

        /// <summary>
        /// FK_ORG_ACCS_NRS_INSTS_INSTS
        /// </summary>
        [Association(ThisKey = nameof(InstitutionId), OtherKey = nameof(OrgInstitution.Id), CanBeNull = true)]
        public OrgInstitution? Institution { get; set; }

        #endregion
    }

}
