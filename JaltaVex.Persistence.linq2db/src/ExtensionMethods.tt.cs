using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Linq;
using LinqToDB.Async;

using JaltaVex.Persistence.linq2db.Models;

namespace JaltaVex.Persistence.linq2db
{
    public static partial class ExtensionMethods
    {
		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PatientPortalLinkedRecord> FindAsync(this ITable<PatientPortalLinkedRecord> table, long patientPortalLinkedRecordDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientPortalLinkedRecordDbid == patientPortalLinkedRecordDbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PatientPortalLog Find(this ITable<PatientPortalLog> table, long patientPortalLogDbid)
		{
			// ITable<T> is itself an IQueryable<T>, so Queryable.FirstOrDefault is chosen over the
			// Enumerable version without any cast and the filter still runs in the database. The
			// call blocks the current thread until the row comes back, or null when nothing
			// matches.
			return table.FirstOrDefault(e => e.PatientPortalLogDbid == patientPortalLogDbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PatientPortalLog> FindAsync(this ITable<PatientPortalLog> table, long patientPortalLogDbid, CancellationToken cancellationToken = default)
		{
			// No ordering is applied, so "first" is only well defined while the key column holds
			// unique values. If several rows matched, the database decides which one is returned.
			return table.FirstOrDefaultAsync(e => e.PatientPortalLogDbid == patientPortalLogDbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PatientRehydrationNotification Find(this ITable<PatientRehydrationNotification> table, long studyDbid, long patientDbid)
		{
			// Both key parts must match, so a study id alone never finds a row. Both parameters
			// are long, so swapping the arguments still compiles and silently looks up a different
			// pair.
			return table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.PatientDbid == patientDbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PatientRehydrationNotification> FindAsync(this ITable<PatientRehydrationNotification> table, long studyDbid, long patientDbid, CancellationToken cancellationToken = default)
		{
			// The token is handed straight to linq2db. Leaving it at its default means the query
			// cannot be cancelled from here.
			return table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.PatientDbid == patientDbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PatientSmsDestination Find(this ITable<PatientSmsDestination> table, long patientDbid, long smsDestinationDbid)
		{
			// Patient comes first, then SMS destination, in the same order as the parameter list.
			// A swapped call compiles and misses.
			return table.FirstOrDefault(e => e.PatientDbid == patientDbid && e.SmsDestinationDbid == smsDestinationDbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PatientSmsDestination> FindAsync(this ITable<PatientSmsDestination> table, long patientDbid, long smsDestinationDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientDbid == patientDbid && e.SmsDestinationDbid == smsDestinationDbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PeerReviewResult Find(this ITable<PeerReviewResult> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PeerReviewResult> FindAsync(this ITable<PeerReviewResult> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PeerReviewSchemeGroup Find(this ITable<PeerReviewSchemeGroup> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PeerReviewSchemeGroup> FindAsync(this ITable<PeerReviewSchemeGroup> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PeerReviewScheme Find(this ITable<PeerReviewScheme> table, long peerReviewSchemeDbid)
		{
			return table.FirstOrDefault(e => e.PeerReviewSchemeDbid == peerReviewSchemeDbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PeerReviewScheme> FindAsync(this ITable<PeerReviewScheme> table, long peerReviewSchemeDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PeerReviewSchemeDbid == peerReviewSchemeDbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PeerReviewValidationRule Find(this ITable<PeerReviewValidationRule> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PeerReviewValidationRule> FindAsync(this ITable<PeerReviewValidationRule> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PeerReview Find(this ITable<PeerReview> table, long peerReviewDbid)
		{
			// The key column is PeerReviewDbid here, while the peer review result, scheme group
			// and validation rule tables are keyed on a column named Dbid.
			return table.FirstOrDefault(e => e.PeerReviewDbid == peerReviewDbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PeerReview> FindAsync(this ITable<PeerReview> table, long peerReviewDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PeerReviewDbid == peerReviewDbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PermissionsGroup Find(this ITable<PermissionsGroup> table, System.Guid groupUid)
		{
			// The Guid is sent as a query parameter and compared for equality in the database.
			return table.FirstOrDefault(e => e.GroupUid == groupUid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PermissionsGroup> FindAsync(this ITable<PermissionsGroup> table, System.Guid groupUid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.GroupUid == groupUid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PermissionsGroupsUser Find(this ITable<PermissionsGroupsUser> table, System.Guid groupUid, string userName)
		{
			// The user name is compared in the database, so whether case or trailing spaces matter
			// depends on the column's collation, not on .NET string equality.
			return table.FirstOrDefault(e => e.GroupUid == groupUid && e.UserName == userName);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PermissionsGroupsUser> FindAsync(this ITable<PermissionsGroupsUser> table, System.Guid groupUid, string userName, CancellationToken cancellationToken = default)
		{
			// Both the group Guid and the user name must match. Either one alone is not enough to
			// identify the row.
			return table.FirstOrDefaultAsync(e => e.GroupUid == groupUid && e.UserName == userName, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PostProcessingJobDatum Find(this ITable<PostProcessingJobDatum> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PostProcessingJobDatum> FindAsync(this ITable<PostProcessingJobDatum> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static PostProcessingJob Find(this ITable<PostProcessingJob> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<PostProcessingJob> FindAsync(this ITable<PostProcessingJob> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Preparation Find(this ITable<Preparation> table, long preparationDbid)
		{
			// This looks up the preparation by its own id. The procedure-to-preparation link is a
			// separate table with a two-part key.
			return table.FirstOrDefault(e => e.PreparationDbid == preparationDbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<Preparation> FindAsync(this ITable<Preparation> table, long preparationDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PreparationDbid == preparationDbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static GalmeRenSeriesInfo Find(this ITable<GalmeRenSeriesInfo> table, long seriesUid)
		{
			return table.FirstOrDefault(e => e.SeriesUid == seriesUid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<GalmeRenSeriesInfo> FindAsync(this ITable<GalmeRenSeriesInfo> table, long seriesUid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.SeriesUid == seriesUid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static GalmeRenUserSlotSitePermission Find(this ITable<GalmeRenUserSlotSitePermission> table, long pid)
		{
			return table.FirstOrDefault(e => e.Pid == pid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<GalmeRenUserSlotSitePermission> FindAsync(this ITable<GalmeRenUserSlotSitePermission> table, long pid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Pid == pid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static ProcedurePreparation Find(this ITable<ProcedurePreparation> table, long procedureDbid, long preparationDbid)
		{
			// This is the link row keyed on procedure plus preparation. It is not the Preparation
			// row that preparationDbid alone finds.
			return table.FirstOrDefault(e => e.ProcedureDbid == procedureDbid && e.PreparationDbid == preparationDbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<ProcedurePreparation> FindAsync(this ITable<ProcedurePreparation> table, long procedureDbid, long preparationDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.ProcedureDbid == procedureDbid && e.PreparationDbid == preparationDbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static ProcedureResource Find(this ITable<ProcedureResource> table, long procedureDbid, long resourceDbid)
		{
			// A procedure can appear with many resources. Only the exact procedure and resource
			// pair identifies one row.
			return table.FirstOrDefault(e => e.ProcedureDbid == procedureDbid && e.ResourceDbid == resourceDbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<ProcedureResource> FindAsync(this ITable<ProcedureResource> table, long procedureDbid, long resourceDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.ProcedureDbid == procedureDbid && e.ResourceDbid == resourceDbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static ProcedureSafetyQuestion Find(this ITable<ProcedureSafetyQuestion> table, long procedureDbid, long safetyQuestionDbid)
		{
			// The same two-part rule applies: the procedure id and the safety question id must
			// both match.
			return table.FirstOrDefault(e => e.ProcedureDbid == procedureDbid && e.SafetyQuestionDbid == safetyQuestionDbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<ProcedureSafetyQuestion> FindAsync(this ITable<ProcedureSafetyQuestion> table, long procedureDbid, long safetyQuestionDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.ProcedureDbid == procedureDbid && e.SafetyQuestionDbid == safetyQuestionDbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static ProcedureSpeciality Find(this ITable<ProcedureSpeciality> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<ProcedureSpeciality> FindAsync(this ITable<ProcedureSpeciality> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Procedure Find(this ITable<Procedure> table, long procedureDbid)
		{
			// Returns null rather than throwing when no procedure has this id, so callers must
			// check the result before using it.
			return table.FirstOrDefault(e => e.ProcedureDbid == procedureDbid);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<Procedure> FindAsync(this ITable<Procedure> table, long procedureDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.ProcedureDbid == procedureDbid, cancellationToken);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static RpAdditionalReferralField Find(this ITable<RpAdditionalReferralField> table, string orgId, short additionalReferralField)
		{
			// The field number is only unique within one organisation, so the same number under
			// another orgId is a separate row. orgId is compared in SQL, so its matching follows
			// the column's collation.
			return table.FirstOrDefault(e => e.OrgId == orgId && e.AdditionalReferralField == additionalReferralField);
		}

		/// <summary>
		/// Finds the first entity in the database with given key, or null if the entity was not found.
		/// </summary>
		public static Task<RpAdditionalReferralField> FindAsync(this ITable<RpAdditionalReferralField> table, string orgId, short additionalReferralField, CancellationToken cancellationToken = default)
		{
			// additionalReferralField is a short, so a caller holding an int has to cast it. An
			// unchecked cast of a value outside short's range wraps; for example, (short)40000
			// becomes -25536 and looks up a different field.
			return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.AdditionalReferralField == additionalReferralField, cancellationToken);
		}
	}
}
