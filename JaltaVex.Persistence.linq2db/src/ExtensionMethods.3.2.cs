using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

using JaltaVex.Persistence.linq2db.Models;

using LinqToDB;
using LinqToDB.Async;

// ReSharper disable InconsistentNaming
// ReSharper disable ArrangeTypeModifiers
// ReSharper disable UnusedMember.Global
// ReSharper disable PartitionClassByStatementType

namespace JaltaVex.Persistence.linq2db
{
	public static partial class ExtensionMethods
	{
		/// <summary>
		/// Find MaterialVariant by id columns.
		/// </summary>
		/// <returns>MaterialVariant</returns>
		public static Task<MaterialVariant> FindAsync(this ITable<MaterialVariant> table, long materialVariantDbid, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.MaterialVariantDbid == materialVariantDbid, cancellationToken);

		/// <summary>
		/// Find Material by id columns.
		/// </summary>
		/// <returns>Material</returns>
		public static Material Find(this ITable<Material> table, long materialDbid) =>
			table.FirstOrDefault(e => e.MaterialDbid == materialDbid);

		/// <summary>
		/// Find Material by id columns.
		/// </summary>
		/// <returns>Material</returns>
		public static Task<Material> FindAsync(this ITable<Material> table, long materialDbid, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.MaterialDbid == materialDbid, cancellationToken);

		/// <summary>
		/// Find MedicalRegister by id columns.
		/// </summary>
		/// <returns>MedicalRegister</returns>
		public static MedicalRegister Find(this ITable<MedicalRegister> table, long uid) =>
			table.FirstOrDefault(e => e.Uid == uid);

		/// <summary>
		/// Find MedicalRegister by id columns.
		/// </summary>
		/// <returns>MedicalRegister</returns>
		public static Task<MedicalRegister> FindAsync(this ITable<MedicalRegister> table, long uid, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);

		/// <summary>
		/// Find Modality by id columns.
		/// </summary>
		/// <returns>Modality</returns>
		public static Modality Find(this ITable<Modality> table, string modality) =>
			table.FirstOrDefault(e => e.Modality1 == modality);

		/// <summary>
		/// Find Modality by id columns.
		/// </summary>
		/// <returns>Modality</returns>
		public static Task<Modality> FindAsync(this ITable<Modality> table, string modality, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Modality1 == modality, cancellationToken);

		/// <summary>
		/// Find ModalityPeerReviewSetting by id columns.
		/// </summary>
		/// <returns>ModalityPeerReviewSetting</returns>
		public static ModalityPeerReviewSetting Find(this ITable<ModalityPeerReviewSetting> table, long dbid) =>
			table.FirstOrDefault(e => e.Dbid == dbid);

		/// <summary>
		/// Find ModalityPeerReviewSetting by id columns.
		/// </summary>
		/// <returns>ModalityPeerReviewSetting</returns>
		public static Task<ModalityPeerReviewSetting> FindAsync(this ITable<ModalityPeerReviewSetting> table, long dbid, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);

		/// <summary>
		/// Find ModalityPeerReviewSpecialtySetting by id columns.
		/// </summary>
		/// <returns>ModalityPeerReviewSpecialtySetting</returns>
		public static ModalityPeerReviewSpecialtySetting Find(this ITable<ModalityPeerReviewSpecialtySetting> table, long dbid) =>
			table.FirstOrDefault(e => e.Dbid == dbid);

		/// <summary>
		/// Find ModalityPeerReviewSpecialtySetting by id columns.
		/// </summary>
		/// <returns>ModalityPeerReviewSpecialtySetting</returns>
		public static Task<ModalityPeerReviewSpecialtySetting> FindAsync(
			this ITable<ModalityPeerReviewSpecialtySetting> table,
			long dbid,
			CancellationToken cancellationToken = default
		) =>
			table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);

		/// <summary>
		/// Find ModalitySafetyQuestion by id columns.
		/// </summary>
		/// <returns>ModalitySafetyQuestion</returns>
		public static ModalitySafetyQuestion Find(this ITable<ModalitySafetyQuestion> table, string modality, long safetyQuestionDbid) =>
			table.FirstOrDefault(e => e.Modality == modality && e.SafetyQuestionDbid == safetyQuestionDbid);

		/// <summary>
		/// Find ModalitySafetyQuestion by id columns.
		/// </summary>
		/// <returns>ModalitySafetyQuestion</returns>
		public static Task<ModalitySafetyQuestion> FindAsync(
			this ITable<ModalitySafetyQuestion> table,
			string modality,
			long safetyQuestionDbid,
			CancellationToken cancellationToken = default
		) =>
			table.FirstOrDefaultAsync(e => e.Modality == modality && e.SafetyQuestionDbid == safetyQuestionDbid, cancellationToken);

		/// <summary>
		/// Find ModalityVisibility by id columns.
		/// </summary>
		/// <returns>ModalityVisibility</returns>
		public static ModalityVisibility Find(this ITable<ModalityVisibility> table, string modality, string orgId) =>
			table.FirstOrDefault(e => e.Modality == modality && e.OrgId == orgId);

		/// <summary>
		/// Find ModalityVisibility by id columns.
		/// </summary>
		/// <returns>ModalityVisibility</returns>
		public static Task<ModalityVisibility> FindAsync(this ITable<ModalityVisibility> table, string modality, string orgId, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Modality == modality && e.OrgId == orgId, cancellationToken);

		/// <summary>
		/// Find ModuleConfig by id columns.
		/// </summary>
		/// <returns>ModuleConfig</returns>
		public static ModuleConfig Find(this ITable<ModuleConfig> table, long uid) =>
			table.FirstOrDefault(e => e.Uid == uid);

		/// <summary>
		/// Find ModuleConfig by id columns.
		/// </summary>
		/// <returns>ModuleConfig</returns>
		public static Task<ModuleConfig> FindAsync(this ITable<ModuleConfig> table, long uid, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);

		/// <summary>
		/// Find ModuleProtocol by id columns.
		/// </summary>
		/// <returns>ModuleProtocol</returns>
		public static ModuleProtocol Find(this ITable<ModuleProtocol> table, string id) =>
			table.FirstOrDefault(e => e.Id == id);

		/// <summary>
		/// Find ModuleProtocol by id columns.
		/// </summary>
		/// <returns>ModuleProtocol</returns>
		public static Task<ModuleProtocol> FindAsync(this ITable<ModuleProtocol> table, string id, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);

		/// <summary>
		/// Find ModuleSetting by id columns.
		/// </summary>
		/// <returns>ModuleSetting</returns>
		public static ModuleSetting Find(this ITable<ModuleSetting> table, long uid) =>
			table.FirstOrDefault(e => e.Uid == uid);

		/// <summary>
		/// Find ModuleSetting by id columns.
		/// </summary>
		/// <returns>ModuleSetting</returns>
		public static Task<ModuleSetting> FindAsync(this ITable<ModuleSetting> table, long uid, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);

		/// <summary>
		/// Find Module by id columns.
		/// </summary>
		/// <returns>Module</returns>
		public static Module Find(this ITable<Module> table, string id) =>
			table.FirstOrDefault(e => e.Id == id);

		/// <summary>
		/// Find Module by id columns.
		/// </summary>
		/// <returns>Module</returns>
		public static Task<Module> FindAsync(this ITable<Module> table, string id, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);

		/// <summary>
		/// Find NewReferrerNotification by id columns.
		/// </summary>
		/// <returns>NewReferrerNotification</returns>
		public static NewReferrerNotification Find(this ITable<NewReferrerNotification> table, long id) =>
			table.FirstOrDefault(e => e.Id == id);

		/// <summary>
		/// Find NewReferrerNotification by id columns.
		/// </summary>
		/// <returns>NewReferrerNotification</returns>
		public static Task<NewReferrerNotification> FindAsync(this ITable<NewReferrerNotification> table, long id, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);

		/// <summary>
		/// Find NewReferrerUserNotification by id columns.
		/// </summary>
		/// <returns>NewReferrerUserNotification</returns>
		public static NewReferrerUserNotification Find(this ITable<NewReferrerUserNotification> table, long newReferrerNotificationId, string targetUserName) =>
			table.FirstOrDefault(e => e.NewReferrerNotificationId == newReferrerNotificationId && e.TargetUserName == targetUserName);

		/// <summary>
		/// Find NewReferrerUserNotification by id columns.
		/// </summary>
		/// <returns>NewReferrerUserNotification</returns>
		public static Task<NewReferrerUserNotification> FindAsync(
			this ITable<NewReferrerUserNotification> table,
			long newReferrerNotificationId,
			string targetUserName,
			CancellationToken cancellationToken = default
		) =>
			table.FirstOrDefaultAsync(e => e.NewReferrerNotificationId == newReferrerNotificationId && e.TargetUserName == targetUserName, cancellationToken);

		/// <summary>
		/// Find Org by id columns.
		/// </summary>
		/// <returns>Org</returns>
		public static Org Find(this ITable<Org> table, string orgId) =>
			table.FirstOrDefault(e => e.OrgId == orgId);

		/// <summary>
		/// Find Org by id columns.
		/// </summary>
		/// <returns>Org</returns>
		public static Task<Org> FindAsync(this ITable<Org> table, string orgId, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.OrgId == orgId, cancellationToken);

		/// <summary>
		/// Find OrgActiveModuleRuleSet by id columns.
		/// </summary>
		/// <returns>OrgActiveModuleRuleSet</returns>
		public static OrgActiveModuleRuleSet Find(this ITable<OrgActiveModuleRuleSet> table, long uid) =>
			table.FirstOrDefault(e => e.Uid == uid);

		/// <summary>
		/// Find OrgActiveModuleRuleSet by id columns.
		/// </summary>
		/// <returns>OrgActiveModuleRuleSet</returns>
		public static Task<OrgActiveModuleRuleSet> FindAsync(this ITable<OrgActiveModuleRuleSet> table, long uid, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);

		/// <summary>
		/// Find OrgAddress by id columns.
		/// </summary>
		/// <returns>OrgAddress</returns>
		public static OrgAddress Find(this ITable<OrgAddress> table, string dbid) =>
			table.FirstOrDefault(e => e.Dbid == dbid);

		/// <summary>
		/// Find OrgAddress by id columns.
		/// </summary>
		/// <returns>OrgAddress</returns>
		public static Task<OrgAddress> FindAsync(this ITable<OrgAddress> table, string dbid, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);

		/// <summary>
		/// Find OrgArchiveLocationTierRule by id columns.
		/// </summary>
		/// <returns>OrgArchiveLocationTierRule</returns>
		public static OrgArchiveLocationTierRule Find(this ITable<OrgArchiveLocationTierRule> table, string siteId, long orgArchiveLocationDbid) =>
			table.FirstOrDefault(e => e.SiteId == siteId && e.OrgArchiveLocationDbid == orgArchiveLocationDbid);

		/// <summary>
		/// Find OrgArchiveLocationTierRule by id columns.
		/// </summary>
		/// <returns>OrgArchiveLocationTierRule</returns>
		public static Task<OrgArchiveLocationTierRule> FindAsync(
			this ITable<OrgArchiveLocationTierRule> table,
			string siteId,
			long orgArchiveLocationDbid,
			CancellationToken cancellationToken = default
		) =>
			table.FirstOrDefaultAsync(e => e.SiteId == siteId && e.OrgArchiveLocationDbid == orgArchiveLocationDbid, cancellationToken);

		/// <summary>
		/// Find OrgArchiveLocation by id columns.
		/// </summary>
		/// <returns>OrgArchiveLocation</returns>
		public static OrgArchiveLocation Find(this ITable<OrgArchiveLocation> table, long uid) =>
			table.FirstOrDefault(e => e.Uid == uid);

		/// <summary>
		/// Find OrgArchiveLocation by id columns.
		/// </summary>
		/// <returns>OrgArchiveLocation</returns>
		public static Task<OrgArchiveLocation> FindAsync(this ITable<OrgArchiveLocation> table, long uid, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);

		/// <summary>
		/// Find OrgCachedViewerState by id columns.
		/// </summary>
		/// <returns>OrgCachedViewerState</returns>
		public static OrgCachedViewerState Find(this ITable<OrgCachedViewerState> table, long uid) =>
			table.FirstOrDefault(e => e.Uid == uid);

		/// <summary>
		/// Find OrgCachedViewerState by id columns.
		/// </summary>
		/// <returns>OrgCachedViewerState</returns>
		public static Task<OrgCachedViewerState> FindAsync(this ITable<OrgCachedViewerState> table, long uid, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);

		/// <summary>
		/// Find OrgContractTag by id columns.
		/// </summary>
		/// <returns>OrgContractTag</returns>
		public static OrgContractTag Find(this ITable<OrgContractTag> table, string orgId, string contractCode, string tag) =>
			table.FirstOrDefault(e => e.OrgId == orgId && e.ContractCode == contractCode && e.Tag == tag);

		/// <summary>
		/// Find OrgContractTag by id columns.
		/// </summary>
		/// <returns>OrgContractTag</returns>
		public static Task<OrgContractTag> FindAsync(this ITable<OrgContractTag> table, string orgId, string contractCode, string tag, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.ContractCode == contractCode && e.Tag == tag, cancellationToken);

		/// <summary>
		/// Find OrgContract by id columns.
		/// </summary>
		/// <returns>OrgContract</returns>
		public static OrgContract Find(this ITable<OrgContract> table, string orgId, string contractCode) =>
			table.FirstOrDefault(e => e.OrgId == orgId && e.ContractCode == contractCode);

		/// <summary>
		/// Find OrgContract by id columns.
		/// </summary>
		/// <returns>OrgContract</returns>
		public static Task<OrgContract> FindAsync(this ITable<OrgContract> table, string orgId, string contractCode, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.ContractCode == contractCode, cancellationToken);

		/// <summary>
		/// Find OrgCriticalFinding by id columns.
		/// </summary>
		/// <returns>OrgCriticalFinding</returns>
		public static OrgCriticalFinding Find(this ITable<OrgCriticalFinding> table, long uid) =>
			table.FirstOrDefault(e => e.Uid == uid);

		/// <summary>
		/// Find OrgCriticalFinding by id columns.
		/// </summary>
		/// <returns>OrgCriticalFinding</returns>
		public static Task<OrgCriticalFinding> FindAsync(this ITable<OrgCriticalFinding> table, long uid, CancellationToken cancellationToken = default) =>
			table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
	}
}
