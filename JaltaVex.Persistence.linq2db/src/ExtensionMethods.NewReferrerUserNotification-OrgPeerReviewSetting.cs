/*
 * Extension methods on linq2db ITable<T> that fetch a single row of one Org-related table, or of
 * the new-referrer notification table, by matching every column of its key. Each table gets a
 * synchronous Find and an awaitable FindAsync with the same predicate. Find returns a nullable
 * entity, and FindAsync takes an optional cancellation token. Each method runs its query when
 * called and returns the first matching row, or null when no row matches. The methods share no
 * state, so they can be called in any order on any open table.
 */
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using AsyncExtensions = LinqToDB.Async.AsyncExtensions;

namespace JaltaVex.Persistence.linq2db;

public static partial class ExtensionMethods {
	/// <summary>
	/// Matches on both the notification id and the target user name. Although the task result is
	/// not annotated as nullable, FirstOrDefaultAsync completes with null when no row has that
	/// pair, so callers should check for null. The call goes through the alias as a static method,
	/// which binds it to linq2db's asynchronous implementation.
	/// </summary>
	public static Task<NewReferrerUserNotification> FindAsync(this ITable<NewReferrerUserNotification> table, long newReferrerNotificationId, string targetUserName, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.NewReferrerNotificationId == newReferrerNotificationId && e.TargetUserName == targetUserName, cancellationToken);
	/// <summary>
	/// linq2db turns FirstOrDefault into a single-row SELECT with an equality filter on OrgId and
	/// runs it at once. There is no ORDER BY, so if several rows share the id, the row that comes
	/// back depends on the database.
	/// </summary>
	public static Org? Find(this ITable<Org> table, string orgId)
		=> table.FirstOrDefault(e => e.OrgId == orgId);
	/// <summary>
	/// Same lookup as Find but awaited. The token is handed straight to linq2db, and the default
	/// token means the query cannot be cancelled. A missing org completes with null even though the
	/// return type does not show it.
	/// </summary>
	public static Task<Org> FindAsync(this ITable<Org> table, string orgId, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgId == orgId, cancellationToken);
	/// <summary>
	/// Uid is a long here. Passing an int widens it implicitly, so a lookup such as Find(5) still
	/// compiles and filters on Uid = 5.
	/// </summary>
	public static OrgActiveModuleRuleSet? Find(this ITable<OrgActiveModuleRuleSet> table, long uid)
		=> table.FirstOrDefault(e => e.Uid == uid);
	public static Task<OrgActiveModuleRuleSet> FindAsync(this ITable<OrgActiveModuleRuleSet> table, long uid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Uid == uid, cancellationToken);
	/// <summary>
	/// Dbid is a string for this table but a long for tables such as OrgHl7Message and
	/// OrgInstitutionReportTag. The overload that is picked, and the filter it builds, follow the
	/// ITable element type.
	/// </summary>
	public static OrgAddress? Find(this ITable<OrgAddress> table, string dbid)
		=> table.FirstOrDefault(e => e.Dbid == dbid);
	public static Task<OrgAddress> FindAsync(this ITable<OrgAddress> table, string dbid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
	/// <summary>
	/// Composite key: both SiteId and OrgArchiveLocationDbid must match. A row with the right site
	/// but another location does not count.
	/// </summary>
	public static OrgArchiveLocationTierRule? Find(this ITable<OrgArchiveLocationTierRule> table, string siteId, long orgArchiveLocationDbid)
		=> table.FirstOrDefault(e => e.SiteId == siteId && e.OrgArchiveLocationDbid == orgArchiveLocationDbid);
	/// <summary>
	/// The predicate is the same as in the synchronous overload, so both paths return the same row
	/// for the same inputs.
	/// </summary>
	public static Task<OrgArchiveLocationTierRule> FindAsync(this ITable<OrgArchiveLocationTierRule> table, string siteId, long orgArchiveLocationDbid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.SiteId == siteId && e.OrgArchiveLocationDbid == orgArchiveLocationDbid, cancellationToken);
	public static OrgArchiveLocation? Find(this ITable<OrgArchiveLocation> table, long uid)
		=> table.FirstOrDefault(e => e.Uid == uid);
	public static Task<OrgArchiveLocation> FindAsync(this ITable<OrgArchiveLocation> table, long uid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Uid == uid, cancellationToken);
	public static OrgCachedViewerState? Find(this ITable<OrgCachedViewerState> table, long uid)
		=> table.FirstOrDefault(e => e.Uid == uid);
	public static Task<OrgCachedViewerState> FindAsync(this ITable<OrgCachedViewerState> table, long uid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Uid == uid, cancellationToken);
	/// <summary>
	/// Three-part key of org, contract code and tag. All three are combined with AND into a single
	/// WHERE clause, so a change to one argument selects a different row.
	/// </summary>
	public static OrgContractTag? Find(this ITable<OrgContractTag> table, string orgId, string contractCode, string tag)
		=> table.FirstOrDefault(e => e.OrgId == orgId && e.ContractCode == contractCode && e.Tag == tag);
	public static Task<OrgContractTag> FindAsync(this ITable<OrgContractTag> table, string orgId, string contractCode, string tag, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgId == orgId && e.ContractCode == contractCode && e.Tag == tag, cancellationToken);
	/// <summary>
	/// Two-part key of org and contract code. Compared with OrgContractTag, the tag is dropped, so
	/// this finds the contract itself rather than one of its tags.
	/// </summary>
	public static OrgContract? Find(this ITable<OrgContract> table, string orgId, string contractCode)
		=> table.FirstOrDefault(e => e.OrgId == orgId && e.ContractCode == contractCode);
	public static Task<OrgContract> FindAsync(this ITable<OrgContract> table, string orgId, string contractCode, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgId == orgId && e.ContractCode == contractCode, cancellationToken);
	public static OrgCriticalFinding? Find(this ITable<OrgCriticalFinding> table, long uid)
		=> table.FirstOrDefault(e => e.Uid == uid);
	public static Task<OrgCriticalFinding> FindAsync(this ITable<OrgCriticalFinding> table, long uid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Uid == uid, cancellationToken);
	public static OrgDataRoute? Find(this ITable<OrgDataRoute> table, string dbid)
		=> table.FirstOrDefault(e => e.Dbid == dbid);
	public static Task<OrgDataRoute> FindAsync(this ITable<OrgDataRoute> table, string dbid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
	/// <summary>
	/// Four-part key. GlobalEntityType and Relationship are shorts, so numeric arguments wider than
	/// short need an explicit cast before the call will compile.
	/// </summary>
	public static OrgGlobalEntitySetting? Find(this ITable<OrgGlobalEntitySetting> table, string orgId, short globalEntityType, string globalEntityCode, short relationship)
		=> table.FirstOrDefault(e => e.OrgId == orgId && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship);
	public static Task<OrgGlobalEntitySetting> FindAsync(this ITable<OrgGlobalEntitySetting> table, string orgId, short globalEntityType, string globalEntityCode, short relationship, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgId == orgId && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship, cancellationToken);
	/// <summary>
	/// Dbid is typed long for this table, unlike the string Dbid used by OrgAddress and
	/// OrgDataRoute.
	/// </summary>
	public static OrgHl7Message? Find(this ITable<OrgHl7Message> table, long dbid)
		=> table.FirstOrDefault(e => e.Dbid == dbid);
	public static Task<OrgHl7Message> FindAsync(this ITable<OrgHl7Message> table, long dbid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
	/// <summary>
	/// Keyed by a string Id. The comparison runs in SQL, so whether case matters depends on the
	/// column's collation, not on .NET string rules.
	/// </summary>
	public static OrgHtmlOrderTemplate? Find(this ITable<OrgHtmlOrderTemplate> table, string id)
		=> table.FirstOrDefault(e => e.Id == id);
	public static Task<OrgHtmlOrderTemplate> FindAsync(this ITable<OrgHtmlOrderTemplate> table, string id, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Id == id, cancellationToken);
	public static OrgHtmlReportTemplate? Find(this ITable<OrgHtmlReportTemplate> table, string id)
		=> table.FirstOrDefault(e => e.Id == id);
	public static Task<OrgHtmlReportTemplate> FindAsync(this ITable<OrgHtmlReportTemplate> table, string id, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Id == id, cancellationToken);
	public static OrgInstitutionAddress? Find(this ITable<OrgInstitutionAddress> table, string dbid)
		=> table.FirstOrDefault(e => e.Dbid == dbid);
	public static Task<OrgInstitutionAddress> FindAsync(this ITable<OrgInstitutionAddress> table, string dbid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
	public static OrgInstitutionReportTag? Find(this ITable<OrgInstitutionReportTag> table, long dbid)
		=> table.FirstOrDefault(e => e.Dbid == dbid);
	public static Task<OrgInstitutionReportTag> FindAsync(this ITable<OrgInstitutionReportTag> table, long dbid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
	/// <summary>
	/// Three-part key of org, institution and user name. All three are required to single out one
	/// slot row.
	/// </summary>
	public static OrgInstitutionUserSlot? Find(this ITable<OrgInstitutionUserSlot> table, string orgId, string institutionId, string userName)
		=> table.FirstOrDefault(e => e.OrgId == orgId && e.InstitutionId == institutionId && e.UserName == userName);
	public static Task<OrgInstitutionUserSlot> FindAsync(this ITable<OrgInstitutionUserSlot> table, string orgId, string institutionId, string userName, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgId == orgId && e.InstitutionId == institutionId && e.UserName == userName, cancellationToken);
	public static OrgInstitution? Find(this ITable<OrgInstitution> table, string id)
		=> table.FirstOrDefault(e => e.Id == id);
	public static Task<OrgInstitution> FindAsync(this ITable<OrgInstitution> table, string id, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Id == id, cancellationToken);
	public static OrgModuleSetting? Find(this ITable<OrgModuleSetting> table, long uid)
		=> table.FirstOrDefault(e => e.Uid == uid);
	public static Task<OrgModuleSetting> FindAsync(this ITable<OrgModuleSetting> table, long uid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Uid == uid, cancellationToken);
	public static OrgNode? Find(this ITable<OrgNode> table, string id)
		=> table.FirstOrDefault(e => e.Id == id);
	public static Task<OrgNode> FindAsync(this ITable<OrgNode> table, string id, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.Id == id, cancellationToken);
	/// <summary>
	/// The key column is OrgPpIntegrationDbid rather than a plain Dbid, so the predicate names that
	/// property explicitly.
	/// </summary>
	public static OrgPpIntegration? Find(this ITable<OrgPpIntegration> table, long orgPpIntegrationDbid)
		=> table.FirstOrDefault(e => e.OrgPpIntegrationDbid == orgPpIntegrationDbid);
	public static Task<OrgPpIntegration> FindAsync(this ITable<OrgPpIntegration> table, long orgPpIntegrationDbid, CancellationToken cancellationToken = default)
		=> AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgPpIntegrationDbid == orgPpIntegrationDbid, cancellationToken);
	/// <summary>
	/// Synchronous lookup by long Dbid. It returns null when no row matches, like the other Find
	/// overloads.
	/// </summary>
	public static OrgPeerReviewSetting? Find(this ITable<OrgPeerReviewSetting> table, long dbid)
		=> table.FirstOrDefault(e => e.Dbid == dbid);
}
