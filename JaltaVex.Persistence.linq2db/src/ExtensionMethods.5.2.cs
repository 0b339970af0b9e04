/*
 * Adds primary-key style lookups to linq2db tables of the persistence models, with one synchronous
 * and one asynchronous helper per entity type. Each helper filters the table by equality on the
 * key columns passed in (joined with AND when there are two), then takes the first matching row.
 * The query runs against the database as soon as the helper is called, and the helper returns the
 * type's default (null for a class) when nothing matches. The C# compiler picks an overload from
 * the table's element type, so callers write table.Find(key) or await table.FindAsync(key) the
 * same way for every entity. No state is shared between calls.
 */
namespace JaltaVex.Persistence.linq2db
{
	using System;
	using System.Linq;
	using System.Threading;
	using System.Threading.Tasks;
	using LinqToDB;
	using LinqToDB.Async;
	using JaltaVex.Persistence.linq2db.Models;

	public static partial class ExtensionMethods
	{
		/// <summary>
		/// Matches on the string Dbid column. The comparison is translated to SQL, so case
		/// sensitivity and similar behaviour follow the database's comparison rules rather than
		/// .NET string equality.
		/// </summary>
		public static OrgWorklistRole Find(this ITable<OrgWorklistRole> table, string dbid)
		{
			// FirstOrDefault sends the query immediately. There is no ordering, so if several rows
			// shared a Dbid the one returned would be whichever the database yields first.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Returns the library's task directly instead of awaiting it, so this method adds no async
		/// state machine. The token is handed to linq2db so the caller can cancel the running
		/// query.
		/// </summary>
		public static Task<OrgWorklistRole> FindAsync(this ITable<OrgWorklistRole> table, string dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Same shape as the role lookup, but over the user table. The overload is chosen only by
		/// the ITable element type, since both take a single string.
		/// </summary>
		public static OrgWorklistUser Find(this ITable<OrgWorklistUser> table, string dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<OrgWorklistUser> FindAsync(this ITable<OrgWorklistUser> table, string dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// This table's key column is OrgWorklistDbid, not Dbid. Anyone changing the model's key
		/// must change both helpers for this type together.
		/// </summary>
		public static OrgWorklist Find(this ITable<OrgWorklist> table, string orgWorklistDbid)
		{
			return table.FirstOrDefault(e => e.OrgWorklistDbid == orgWorklistDbid);
		}

		public static Task<OrgWorklist> FindAsync(this ITable<OrgWorklist> table, string orgWorklistDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.OrgWorklistDbid == orgWorklistDbid, cancellationToken);
		}

		/// <summary>
		/// Composite lookup with two conditions: for example, orgId "A" with additionalRegField 3
		/// matches only rows where OrgId equals "A" and AdditionalRegField equals 3. A row that
		/// satisfies only one condition is not returned.
		/// </summary>
		public static PpAdditionalRegField Find(this ITable<PpAdditionalRegField> table, string orgId, short additionalRegField)
		{
			return table.FirstOrDefault(e => e.OrgId == orgId && e.AdditionalRegField == additionalRegField);
		}

		/// <summary>
		/// Async form of the composite lookup. It must keep the same two conditions as Find so both
		/// paths return the same row.
		/// </summary>
		public static Task<PpAdditionalRegField> FindAsync(this ITable<PpAdditionalRegField> table, string orgId, short additionalRegField, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.AdditionalRegField == additionalRegField, cancellationToken);
		}

		/// <summary>
		/// Looks up a patient by its long PatientDbid. A missing id yields the default rather than
		/// throwing.
		/// </summary>
		public static Patient Find(this ITable<Patient> table, long patientDbid)
		{
			return table.FirstOrDefault(e => e.PatientDbid == patientDbid);
		}

		public static Task<Patient> FindAsync(this ITable<Patient> table, long patientDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientDbid == patientDbid, cancellationToken);
		}

		/// <summary>
		/// Single long key, and the same single-column pattern as the patient lookup, applied to
		/// addresses.
		/// </summary>
		public static PatientAddress Find(this ITable<PatientAddress> table, long patientAddressDbid)
		{
			return table.FirstOrDefault(e => e.PatientAddressDbid == patientAddressDbid);
		}

		public static Task<PatientAddress> FindAsync(this ITable<PatientAddress> table, long patientAddressDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientAddressDbid == patientAddressDbid, cancellationToken);
		}

		/// <summary>
		/// The key here is PatientSnapshotId, not a Dbid-named column.
		/// </summary>
		public static PatientAuditSnapshot Find(this ITable<PatientAuditSnapshot> table, long patientSnapshotId)
		{
			return table.FirstOrDefault(e => e.PatientSnapshotId == patientSnapshotId);
		}

		public static Task<PatientAuditSnapshot> FindAsync(this ITable<PatientAuditSnapshot> table, long patientSnapshotId, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientSnapshotId == patientSnapshotId, cancellationToken);
		}

		public static PatientContactNum Find(this ITable<PatientContactNum> table, long patientContactNumDbid)
		{
			return table.FirstOrDefault(e => e.PatientContactNumDbid == patientContactNumDbid);
		}

		public static Task<PatientContactNum> FindAsync(this ITable<PatientContactNum> table, long patientContactNumDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientContactNumDbid == patientContactNumDbid, cancellationToken);
		}

		/// <summary>
		/// PatientDetail is keyed by PatientDbid, the same column name the Patient lookup uses.
		/// Passing one id value to both helpers queries each table for that same PatientDbid.
		/// </summary>
		public static PatientDetail Find(this ITable<PatientDetail> table, long patientDbid)
		{
			return table.FirstOrDefault(e => e.PatientDbid == patientDbid);
		}

		public static Task<PatientDetail> FindAsync(this ITable<PatientDetail> table, long patientDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientDbid == patientDbid, cancellationToken);
		}

		public static PatientDocument Find(this ITable<PatientDocument> table, long patientDocumentDbid)
		{
			return table.FirstOrDefault(e => e.PatientDocumentDbid == patientDocumentDbid);
		}

		public static Task<PatientDocument> FindAsync(this ITable<PatientDocument> table, long patientDocumentDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientDocumentDbid == patientDocumentDbid, cancellationToken);
		}

		public static PatientNote Find(this ITable<PatientNote> table, long patientNoteDbid)
		{
			return table.FirstOrDefault(e => e.PatientNoteDbid == patientNoteDbid);
		}

		public static Task<PatientNote> FindAsync(this ITable<PatientNote> table, long patientNoteDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientNoteDbid == patientNoteDbid, cancellationToken);
		}

		/// <summary>
		/// PatientPortal also filters on PatientDbid, so like PatientDetail at most the first
		/// portal row for a given patient id is returned.
		/// </summary>
		public static PatientPortal Find(this ITable<PatientPortal> table, long patientDbid)
		{
			return table.FirstOrDefault(e => e.PatientDbid == patientDbid);
		}

		public static Task<PatientPortal> FindAsync(this ITable<PatientPortal> table, long patientDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientDbid == patientDbid, cancellationToken);
		}

		public static PatientPortalLinkedRecord Find(this ITable<PatientPortalLinkedRecord> table, long patientPortalLinkedRecordDbid)
		{
			return table.FirstOrDefault(e => e.PatientPortalLinkedRecordDbid == patientPortalLinkedRecordDbid);
		}

		public static Task<PatientPortalLinkedRecord> FindAsync(this ITable<PatientPortalLinkedRecord> table, long patientPortalLinkedRecordDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientPortalLinkedRecordDbid == patientPortalLinkedRecordDbid, cancellationToken);
		}

		public static PatientPortalLog Find(this ITable<PatientPortalLog> table, long patientPortalLogDbid)
		{
			return table.FirstOrDefault(e => e.PatientPortalLogDbid == patientPortalLogDbid);
		}

		public static Task<PatientPortalLog> FindAsync(this ITable<PatientPortalLog> table, long patientPortalLogDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientPortalLogDbid == patientPortalLogDbid, cancellationToken);
		}

		/// <summary>
		/// Both key parameters are long, so swapping them still compiles. Find(table, 5, 9) means
		/// StudyDbid 5 and PatientDbid 9, not the reverse.
		/// </summary>
		public static PatientRehydrationNotification Find(this ITable<PatientRehydrationNotification> table, long studyDbid, long patientDbid)
		{
			return table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.PatientDbid == patientDbid);
		}

		/// <summary>
		/// Must keep the studyDbid then patientDbid argument order of the synchronous version, or
		/// callers of the two forms would get different rows.
		/// </summary>
		public static Task<PatientRehydrationNotification> FindAsync(this ITable<PatientRehydrationNotification> table, long studyDbid, long patientDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.PatientDbid == patientDbid, cancellationToken);
		}

		/// <summary>
		/// Two long keys in the order patientDbid then smsDestinationDbid. Reversing the arguments
		/// compiles silently but searches for a different pair.
		/// </summary>
		public static PatientSmsDestination Find(this ITable<PatientSmsDestination> table, long patientDbid, long smsDestinationDbid)
		{
			return table.FirstOrDefault(e => e.PatientDbid == patientDbid && e.SmsDestinationDbid == smsDestinationDbid);
		}

		public static Task<PatientSmsDestination> FindAsync(this ITable<PatientSmsDestination> table, long patientDbid, long smsDestinationDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PatientDbid == patientDbid && e.SmsDestinationDbid == smsDestinationDbid, cancellationToken);
		}

		/// <summary>
		/// Unlike the org worklist helpers, Dbid is a long here. Overload resolution by the ITable
		/// type keeps the two kinds of key apart.
		/// </summary>
		public static PeerReviewResult Find(this ITable<PeerReviewResult> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<PeerReviewResult> FindAsync(this ITable<PeerReviewResult> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		public static PeerReviewSchemeGroup Find(this ITable<PeerReviewSchemeGroup> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<PeerReviewSchemeGroup> FindAsync(this ITable<PeerReviewSchemeGroup> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Keyed on PeerReviewSchemeDbid, while the scheme group and validation rule tables just
		/// above and below use Dbid.
		/// </summary>
		public static PeerReviewScheme Find(this ITable<PeerReviewScheme> table, long peerReviewSchemeDbid)
		{
			return table.FirstOrDefault(e => e.PeerReviewSchemeDbid == peerReviewSchemeDbid);
		}

		public static Task<PeerReviewScheme> FindAsync(this ITable<PeerReviewScheme> table, long peerReviewSchemeDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PeerReviewSchemeDbid == peerReviewSchemeDbid, cancellationToken);
		}

		public static PeerReviewValidationRule Find(this ITable<PeerReviewValidationRule> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<PeerReviewValidationRule> FindAsync(this ITable<PeerReviewValidationRule> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Single long key named PeerReviewDbid.
		/// </summary>
		public static PeerReview Find(this ITable<PeerReview> table, long peerReviewDbid)
		{
			return table.FirstOrDefault(e => e.PeerReviewDbid == peerReviewDbid);
		}

		public static Task<PeerReview> FindAsync(this ITable<PeerReview> table, long peerReviewDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PeerReviewDbid == peerReviewDbid, cancellationToken);
		}

		/// <summary>
		/// Matches by Guid equality on GroupUid, translated to a SQL comparison of the stored
		/// value.
		/// </summary>
		public static PermissionsGroup Find(this ITable<PermissionsGroup> table, Guid groupUid)
		{
			return table.FirstOrDefault(e => e.GroupUid == groupUid);
		}

		/// <summary>
		/// Async form of the group lookup. It follows the same non-awaiting, token-forwarding
		/// pattern as every other FindAsync here.
		/// </summary>
		public static Task<PermissionsGroup> FindAsync(this ITable<PermissionsGroup> table, Guid groupUid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.GroupUid == groupUid, cancellationToken);
		}

	}
}
