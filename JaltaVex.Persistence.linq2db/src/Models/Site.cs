/*
 * Settings record for one site within an org: report delivery switches, storage and retention
 * options, gateway links, and collections of dependent records such as studies, notifications and
 * permissions. It performs no checks, so combinations of flags and ids are only as consistent as
 * the code that fills them.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class Site
{
    public string OrgId { get; set; }

    public string SiteId { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Nullable flags have three states; null is distinct from false, so readers must choose a
    /// default for it.
    /// </summary>
    public bool? IsDefault { get; set; }

    public bool IsLongTermStorage { get; set; }

    /// <summary>
    /// Plain int with no range check; it reads 0 when never set.
    /// </summary>
    public int AutoDeleteDays { get; set; }

    public bool? ReportSendAsHl7 { get; set; }

    public bool? ReportSendAsDicom { get; set; }

    public bool? ReportSendAsDocument { get; set; }

    public bool? XmlStudyInfoDumpEnabled { get; set; }

    public DateTime? XmlStudyInfoDumpLastRun { get; set; }

    /// <summary>
    /// Nullable TimeSpan, so a missing hour is null rather than midnight.
    /// </summary>
    public TimeSpan? XmlStudyInfoDumpHour { get; set; }

    public bool? AutoSendToPacs { get; set; }

    /// <summary>
    /// Id kept as a string next to the GatewayPacsTargetDb reference; the class does not keep the
    /// two in step.
    /// </summary>
    public string GatewayPacsTargetDbid { get; set; }

    public string OrderFormSeriesNumber { get; set; }

    public string ReportSeriesNumber { get; set; }

    public string GatewayDbid { get; set; }

    public int? MultiRisGatewayOption { get; set; }

    public bool CanPeerReview { get; set; }

    public DateTime? TimeCreated { get; set; }

    public bool? SendStudyOnFinalReport { get; set; }

    public bool? ReportSendAsFax { get; set; }

    public long? RetentionPolicyId { get; set; }

    /// <summary>
    /// Free text paired with the nullable RetentionPolicyId; no format is enforced here.
    /// </summary>
    public string RetentionPolicyParams { get; set; }

    public IEnumerable<FolderPermission> FolderPermissions { get; set; }

    public IEnumerable<OrgArchiveLocationTierRule> OrgArchiveLocationTierRules { get; set; }

    public IEnumerable<OrgDataRoute> OrgDataRoutes { get; set; }

    public IEnumerable<GalmeRenUserSlotSitePermission> GalmeRenUserSlotSitePermissions { get; set; }

    public IEnumerable<SiteNotification> SiteNotifications { get; set; }

    public GatewayPacsTarget GatewayPacsTargetDb { get; set; }

    public Gateway GatewayDb { get; set; }

    public Org Org { get; set; }

    public IEnumerable<Study> Studies { get; set; }

    public IEnumerable<UserLastSelection> UserLastSelections { get; set; }

    public IEnumerable<ObsoleteUserSlotSiteRestriction> ObsoleteUserSlotSiteRestrictions { get; set; }
}
