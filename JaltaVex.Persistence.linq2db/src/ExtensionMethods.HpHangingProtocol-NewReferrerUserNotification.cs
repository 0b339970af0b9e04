/*
 * Gives each entity table a lookup by its identifying column or columns, so callers can write
 * table.Find(key) or await table.FindAsync(key) instead of repeating the filter. Every method
 * builds one equality predicate over the ITable. linq2db turns that predicate into a SQL WHERE
 * clause and runs it at once, taking at most one row. No state is shared and no call order is
 * needed. The synchronous forms block until the row comes back, while the asynchronous forms
 * return the query's task along with the caller's cancellation token. A key with no matching row
 * yields the default value rather than an exception.
 */
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using LinqToDB.Async;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace JaltaVex.Persistence.linq2db
{
    public static partial class ExtensionMethods
    {
        /// <summary>
        /// Only an asynchronous lookup is offered for HpHangingProtocol; it matches on the Guid
        /// string column, and the task completes with the first matching row, or default when none
        /// exists.
        /// </summary>
        public static Task<HpHangingProtocol> FindAsync(this ITable<HpHangingProtocol> table, string guid, CancellationToken cancellationToken = default)
        {
            // The task is returned directly instead of being awaited, so no async state machine is
            // created, and any fault or cancellation surfaces when the caller awaits it.
            return table.FirstOrDefaultAsync(e => e.Guid == guid, cancellationToken);
        }

        public static HpHarmonisationMacro Find(this ITable<HpHarmonisationMacro> table, string uid)
        {
            // No ordering is applied, so if the Uid column held duplicates the database would
            // choose which row comes first; the result is exact only where Uid is unique.
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static Task<HpHarmonisationMacro> FindAsync(this ITable<HpHarmonisationMacro> table, string uid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }

        /// <summary>
        /// HpReference is keyed by a long Uid, unlike HpHarmonisationMacro whose Uid is a string,
        /// so the overload the compiler picks depends on the table's entity type as well as the
        /// argument.
        /// </summary>
        public static HpReference Find(this ITable<HpReference> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static Task<HpReference> FindAsync(this ITable<HpReference> table, long uid, CancellationToken cancellationToken = default)
        {
            // Passing the cancellation token through lets a caller abort the database round trip;
            // with the default token the query runs to completion.
            return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }

        public static HpRuleSet Find(this ITable<HpRuleSet> table, string guid)
        {
            return table.FirstOrDefault(e => e.Guid == guid);
        }

        public static Task<HpRuleSet> FindAsync(this ITable<HpRuleSet> table, string guid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Guid == guid, cancellationToken);
        }

        /// <summary>
        /// Image rows are found by ImageUid, a long; a value that no row carries simply returns
        /// default instead of failing.
        /// </summary>
        public static Image Find(this ITable<Image> table, long imageUid)
        {
            return table.FirstOrDefault(e => e.ImageUid == imageUid);
        }

        public static Task<Image> FindAsync(this ITable<Image> table, long imageUid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.ImageUid == imageUid, cancellationToken);
        }

        /// <summary>
        /// Integration is looked up by its ApiKey; because Guid is a value type, the key passed
        /// here can never be null.
        /// </summary>
        public static Integration Find(this ITable<Integration> table, Guid apiKey)
        {
            return table.FirstOrDefault(e => e.ApiKey == apiKey);
        }

        public static Task<Integration> FindAsync(this ITable<Integration> table, Guid apiKey, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.ApiKey == apiKey, cancellationToken);
        }

        /// <summary>
        /// The key here is an int, not a long, so a caller holding a long identifier needs an
        /// explicit cast before this overload applies.
        /// </summary>
        public static IntegrationApiRateLimit Find(this ITable<IntegrationApiRateLimit> table, int integrationApiRateLimitDbid)
        {
            return table.FirstOrDefault(e => e.IntegrationApiRateLimitDbid == integrationApiRateLimitDbid);
        }

        public static Task<IntegrationApiRateLimit> FindAsync(this ITable<IntegrationApiRateLimit> table, int integrationApiRateLimitDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.IntegrationApiRateLimitDbid == integrationApiRateLimitDbid, cancellationToken);
        }

        /// <summary>
        /// LocalArchivePath and LocalStudyArchivePath share the same Dbid-based shape, but each
        /// overload is bound to its own table type, so a lookup never touches the other entity's
        /// rows.
        /// </summary>
        public static LocalArchivePath Find(this ITable<LocalArchivePath> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static Task<LocalArchivePath> FindAsync(this ITable<LocalArchivePath> table, long dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }

        public static LocalStudyArchivePath Find(this ITable<LocalStudyArchivePath> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static Task<LocalStudyArchivePath> FindAsync(this ITable<LocalStudyArchivePath> table, long dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }

        public static Mpi Find(this ITable<Mpi> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        /// <summary>
        /// The async Mpi lookup mirrors the sync one above it; both compare the same Dbid column,
        /// so they return the same row for the same key.
        /// </summary>
        public static Task<Mpi> FindAsync(this ITable<Mpi> table, long dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }

        public static MaterialVariant Find(this ITable<MaterialVariant> table, long materialVariantDbid)
        {
            return table.FirstOrDefault(e => e.MaterialVariantDbid == materialVariantDbid);
        }

        public static Task<MaterialVariant> FindAsync(this ITable<MaterialVariant> table, long materialVariantDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.MaterialVariantDbid == materialVariantDbid, cancellationToken);
        }

        public static Material Find(this ITable<Material> table, long materialDbid)
        {
            return table.FirstOrDefault(e => e.MaterialDbid == materialDbid);
        }

        public static Task<Material> FindAsync(this ITable<Material> table, long materialDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.MaterialDbid == materialDbid, cancellationToken);
        }

        public static MedicalRegister Find(this ITable<MedicalRegister> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static Task<MedicalRegister> FindAsync(this ITable<MedicalRegister> table, long uid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }

        public static Modality Find(this ITable<Modality> table, string modality)
        {
            // The filter compares against the Modality1 property, not a property named Modality,
            // so the given string is matched against whatever column Modality1 maps to.
            return table.FirstOrDefault(e => e.Modality1 == modality);
        }

        public static Task<Modality> FindAsync(this ITable<Modality> table, string modality, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Modality1 == modality, cancellationToken);
        }

        public static ModalityPeerReviewSetting Find(this ITable<ModalityPeerReviewSetting> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static Task<ModalityPeerReviewSetting> FindAsync(this ITable<ModalityPeerReviewSetting> table, long dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }

        public static ModalityPeerReviewSpecialtySetting Find(this ITable<ModalityPeerReviewSpecialtySetting> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static Task<ModalityPeerReviewSpecialtySetting> FindAsync(this ITable<ModalityPeerReviewSpecialtySetting> table, long dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }

        /// <summary>
        /// ModalitySafetyQuestion is identified by two columns that must both match in the same
        /// row; for example, with modality "X" and 5, a row (X, 5) matches while (X, 6) and (Y, 5)
        /// do not.
        /// </summary>
        public static ModalitySafetyQuestion Find(this ITable<ModalitySafetyQuestion> table, string modality, long safetyQuestionDbid)
        {
            return table.FirstOrDefault(e => e.Modality == modality && e.SafetyQuestionDbid == safetyQuestionDbid);
        }

        public static Task<ModalitySafetyQuestion> FindAsync(this ITable<ModalitySafetyQuestion> table, string modality, long safetyQuestionDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Modality == modality && e.SafetyQuestionDbid == safetyQuestionDbid, cancellationToken);
        }

        /// <summary>
        /// The same two-part pattern uses two strings, modality and orgId; the &amp;&amp; joins the
        /// conditions, so swapping their order would not change which row matches.
        /// </summary>
        public static ModalityVisibility Find(this ITable<ModalityVisibility> table, string modality, string orgId)
        {
            return table.FirstOrDefault(e => e.Modality == modality && e.OrgId == orgId);
        }

        public static Task<ModalityVisibility> FindAsync(this ITable<ModalityVisibility> table, string modality, string orgId, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Modality == modality && e.OrgId == orgId, cancellationToken);
        }

        public static ModuleConfig Find(this ITable<ModuleConfig> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static Task<ModuleConfig> FindAsync(this ITable<ModuleConfig> table, long uid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }

        /// <summary>
        /// Module and ModuleProtocol are looked up by a string Id, while ModuleConfig and
        /// ModuleSetting use a long Uid; each parameter type follows the key column of its entity.
        /// </summary>
        public static ModuleProtocol Find(this ITable<ModuleProtocol> table, string id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<ModuleProtocol> FindAsync(this ITable<ModuleProtocol> table, string id, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);
        }

        public static ModuleSetting Find(this ITable<ModuleSetting> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static Task<ModuleSetting> FindAsync(this ITable<ModuleSetting> table, long uid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }

        public static Module Find(this ITable<Module> table, string id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<Module> FindAsync(this ITable<Module> table, string id, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);
        }

        /// <summary>
        /// NewReferrerNotification is found by its long Id; NewReferrerUserNotification rows carry
        /// a NewReferrerNotificationId value that the last method matches against.
        /// </summary>
        public static NewReferrerNotification Find(this ITable<NewReferrerNotification> table, long id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<NewReferrerNotification> FindAsync(this ITable<NewReferrerNotification> table, long id, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);
        }

        /// <summary>
        /// Only a synchronous form exists for NewReferrerUserNotification; it matches the
        /// notification id and the target user name together, so id 7 with one name skips rows of
        /// id 7 that belong to other names.
        /// </summary>
        public static NewReferrerUserNotification Find(this ITable<NewReferrerUserNotification> table, long newReferrerNotificationId, string targetUserName)
        {
            // Like every method here, this runs the query when called rather than lazily, because
            // FirstOrDefault ends the query instead of returning a composable IQueryable.
            return table.FirstOrDefault(e => e.NewReferrerNotificationId == newReferrerNotificationId && e.TargetUserName == targetUserName);
        }
    }
}
