/*
 * Attaches free-text tags to a contract; each row names an org, a contract code and a tag. The
 * contract navigation joins on both OrgId and ContractCode. That navigation and the Org navigation
 * are both declared required, so both use inner joins.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    [Table(Name = "ORG_CTRC_TAGS")]
    public partial class OrgContractTag
    {
        [Column(Name = "ORG_ID", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string OrgId { get; set; } = null!; // varchar2(255)

        [Column(Name = "CONTRACT_CODE", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string ContractCode { get; set; } = null!; // varchar2(255)

        /// <summary>
        /// Up to 255 characters, as the column declares.
        /// </summary>
        [Column(Name = "TAG", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string Tag { get; set; } = null!; // varchar2(255)
        
        #region Associations

        /// <summary>
        /// FK_ORG_CTRC_TAGS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Models.Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;

        /// <summary>
        /// FK_ORG_CTRC_TAGS_ORG_CTRC
        /// </summary>
        [Association(ThisKey = $"{nameof(OrgId)}, {nameof(ContractCode)}", OtherKey = $"{nameof(OrgContract.OrgId)}, {nameof(OrgContract.ContractCode)}", CanBeNull = false)]
        public OrgContract OrgContracts { get; set; } = null!;

        #endregion
    }
}
