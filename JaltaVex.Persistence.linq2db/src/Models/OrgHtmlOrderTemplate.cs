/*
 * Maps an organization's HTML order template: a numeric UID key, a separate string ID, a name and
 * a description, all required. Each template has a required link to the owning Org.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// OrgHtmlOrderTemplate
/// </summary>
[Table(Name = "ORG_HTML_ORDER_TEMPLATES")]
public class OrgHtmlOrderTemplate
{
    #region UID

    [Column(Name = "UID", IsPrimaryKey = true, PrimaryKeyOrder = 0, DataType = DataType.Int64), NotNull]
    public long Uid { get; set; }

    #endregion

    #region ID

    /// <summary>
    /// String identifier kept apart from the numeric UID key; nothing in this mapping makes it
    /// unique.
    /// </summary>
    [Column(Name = "ID", DbType = "VARCHAR2(255)"), NotNull]
    public string Id { get; set; } = null!;

    #endregion

    #region NAME

    [Column(Name = "NAME", DbType = "VARCHAR2(255)"), NotNull]
    public string Name { get; set; } = null!;

    #endregion

    #region DESCRIPTION

    /// <summary>
    /// Required here, unlike the nullable description on OrgHtmlReportTemplate.
    /// </summary>
    [Column(Name = "DESCRIPTION", DbType = "VARCHAR2(255)"), NotNull]
    public string Description { get; set; } = null!;

    #endregion
    
    #region ORG_ID

    [Column(Name = "ORG_ID", CanBeNull = false), NotNull]
    public string OrgId { get; set; } = null!;

    #endregion

    #region Associations

    /// <summary>
    /// FK_ORG_HTML_ORDER_TEMPS_ORGS
    /// </summary>
    [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Models.Org.OrgId), CanBeNull = false)]
    public Org Org { get; set; } = null!;

    #endregion
}
