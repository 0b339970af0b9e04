/*
 * Maps an organization's data routing rules. Each row has a title, an XML rule set and a required
 * target site, plus optional targets: a gateway, an institution, a PACS target and an HL7 switch.
 * The Org and RouteSite navigations are declared required and joined inner. The gateway, PACS
 * target and institution navigations are optional outer joins, which stay empty when their key
 * column is null. Order is nullable, so sorting routes by it must account for rows without a
 * value.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    [Table(Name = "ORG_DATA_ROUTES")]
    public class OrgDataRoute
    {
        #region UID

        /// <summary>
        /// The only primary key column, a 64-bit integer.
        /// </summary>
        [Column(Name = "UID", DataType = DataType.Int64, IsPrimaryKey = true, PrimaryKeyOrder = 0), NotNull]
        public long Uid { get; set; }
        #endregion

        #region TITLE

        [Column(Name = "TITLE", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string Title { get; set; } = null!;

        #endregion

        #region ORG_ID

        [Column(Name = "ORG_ID", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string OrgId { get; set; } = null!;

        #endregion

        #region RULES_XML

        /// <summary>
        /// Rule definitions kept as XML text in an NText column. This mapping stores them as a
        /// string and does not parse them.
        /// </summary>
        [Column(Name = "RULES_XML", DataType = DataType.NText, CanBeNull = false), NotNull]
        public string RulesXml { get; set; } = null!;

        #endregion

        #region ROUTE_SITE_ID

        /// <summary>
        /// Required target site, matched against Site.SiteId by the RouteSite navigation.
        /// </summary>
        [Column(Name = "ROUTE_SITE_ID", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string RouteSiteId { get; set; } = null!;

        #endregion

        #region ORDER

        [Column(Name = "ORDER", DbType = "int"), Nullable]
        public int? Order { get; set; }

        #endregion
        
        #region ROUTE_GATEWAY_UID
        /// <summary>
        /// Two gateway references sit side by side: this numeric UID and the string
        /// RouteGatewayDbid below. Only the DBID one backs the RouteGatewayDb association.
        /// </summary>
        [Column(Name = "ROUTE_GATEWAY_UID", DbType = "int64"), Nullable]
        public long? RouteGatewayUid { get; set; }
        #endregion
        
        #region TYPE
        /// <summary>
        /// Plain nullable int; no enum is mapped for it here.
        /// </summary>
        [Column(Name = "TYPE", DbType = "int"), Nullable]
        public int? Type { get; set; }
        #endregion
        
        #region ROUTE_GATEWAY_DBID
        [Column(Name = "ROUTE_GATEWAY_DBID", DbType = "VARCHAR2(255)"), Nullable]
        public string? RouteGatewayDbid { get; set; }
        #endregion
        
        #region DBID
        [Column(Name = "DBID", DbType = "VARCHAR2(255)"), Nullable]
        public string? Dbid { get; set; }
        #endregion
        
        #region ROUTE_INSTITUTION_ID
        /// <summary>
        /// String institution ID matched against OrgInstitution.Id. The association names both keys
        /// as literals rather than with nameof.
        /// </summary>
        [Column(Name = "ROUTE_INSTITUTION_ID", DbType = "VARCHAR2(255)"), Nullable]
        public string? RouteInstitutionId { get; set; }
        #endregion
        
        #region ROUTE_HL7
        [Column(Name = "ROUTE_HL7", DbType = "bool"), Nullable]
        public bool? RouteHl7 { get; set; }
        #endregion

        #region DESCRIPTION

        /// <summary>
        /// Optional, up to 1000 characters.
        /// </summary>
        [Column(Name = "DESCRIPTION", DbType = "VARCHAR2(1000)"), Nullable]
        public string? Description { get; set; }

        #endregion

        #region ROUTE_PACS_TARGET_DBID

        /// <summary>
        /// Matched against GatewayPacsTarget.Dbid by RoutePacsTargetDb; the column allows up to
        /// 1000 characters.
        /// </summary>
        [Column(Name = "ROUTE_PACS_TARGET_DBID", DbType = "VARCHAR2(1000)"), Nullable]
        public string? RoutePacsTargetDbid { get; set; }

        #endregion

        #region COPY_SOURCE_AET

        [Column(Name = "COPY_SOURCE_AET", DbType = "BOOL"), Nullable]
        public bool? CopySourceAet { get; set; }

        #endregion
        
        #region Associations

        /// <summary>
        /// FK_ODR_ROUTE_PACS_TARG_DBID
        /// </summary>
        [Association(ThisKey = nameof(RoutePacsTargetDbid), OtherKey = nameof(GatewayPacsTarget.Dbid), CanBeNull = true)]
        public virtual GatewayPacsTarget? RoutePacsTargetDb { get; set; }
        
        /// <summary>
        /// FK_ODR_ROUTE_GATEWAY_DBID
        /// </summary>
        [Association(ThisKey = nameof(RouteGatewayDbid), OtherKey = nameof(Gateway.Dbid), CanBeNull = true)]
        public virtual Gateway? RouteGatewayDb { get; set; }

        /// <summary>
        /// FK_ORG_DATA_ROUTES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Models.Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;

        /// <summary>
        /// FK_ODR_ROUTE_INSTITUTION_ID
        /// </summary>
        [Association(ThisKey = "RouteInstitutionId", OtherKey = "Id", CanBeNull = true)]
        public virtual OrgInstitution? RouteInstitution { get; set; }

        /// <summary>
        /// FK_ODR_ROUTE_SITE_ID
        /// </summary>
        [Association(ThisKey = nameof(RouteSiteId), OtherKey = nameof(Site.SiteId), CanBeNull = false)]
        public Site RouteSite { get; set; } = null!;

        #endregion
        
    }
}
