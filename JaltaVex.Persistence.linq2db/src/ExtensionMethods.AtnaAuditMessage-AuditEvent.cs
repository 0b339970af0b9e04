/*
 * Looks up single rows by key through extension methods on linq2db ITable<T>, one overload per
 * entity type, so callers write table.Find(key) or await table.FindAsync(key). Each method builds
 * an equality predicate over the key columns, joined with && when the key spans several columns,
 * and hands it to FirstOrDefault or FirstOrDefaultAsync, which linq2db runs as a SQL query. A
 * missing row yields the entity type's default instead of an exception. Each type except
 * AuditEvent has a synchronous and an asynchronous form with the same predicate, and nothing is
 * cached, so every call queries the database.
 */
#nullable disable
using System;
using LinqToDB;
using System.Threading;
using System.Linq;
using JaltaVex.Persistence.linq2db.Models;
using System.Threading.Tasks;
using LinqToDB.Async;

namespace JaltaVex.Persistence.linq2db;



public static partial class ExtensionMethods
{
    /// <summary>
    /// Runs synchronously and blocks the caller until the query returns. No ORDER BY is added, so
    /// if more than one row carried the same Uid, the database would pick which one comes back. The
    /// predicate is translated to SQL, so the comparison happens on the server and nothing is
    /// filtered in memory.
    /// </summary>
    public static AtnaAuditMessage Find(this ITable<AtnaAuditMessage> table, long uid)
    {
        return table.FirstOrDefault(e => e.Uid == uid);
    }

    /// <summary>
    /// Uses the same predicate as Find but runs through linq2db's async path. The token reaches
    /// that execution, so cancelling it can end the pending call, and the task then ends cancelled
    /// or faulted instead of yielding a row. When no row has this Uid, the task completes with
    /// default.
    /// </summary>
    public static Task<AtnaAuditMessage> FindAsync(this ITable<AtnaAuditMessage> table, long uid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
    }

    public static Acquisition Find(this ITable<Acquisition> table, long acqUid)
    {
        return table.FirstOrDefault(e => e.AcqUid == acqUid);
    }

    public static Task<Acquisition> FindAsync(this ITable<Acquisition> table, long acqUid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.AcqUid == acqUid, cancellationToken);
    }

    /// <summary>
    /// The key column here is named Dbid, as for AppointmentDocsUser and AppointmentsUser below.
    /// Each overload still queries only its own table, which is chosen by the ITable&lt;T&gt; it
    /// extends.
    /// </summary>
    public static AiCadDicomRootUid Find(this ITable<AiCadDicomRootUid> table, long dbid)
    {
        return table.FirstOrDefault(e => e.Dbid == dbid);
    }

    public static Task<AiCadDicomRootUid> FindAsync(this ITable<AiCadDicomRootUid> table, long dbid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
    }

    /// <summary>
    /// Matches only when all three columns are equal. The same alternatePatientId under another
    /// patientDbid, or with another alternatePatientIdType, belongs to a different row and is not
    /// returned. The string comparison runs in SQL, so case sensitivity follows the database
    /// column's collation, not .NET string equality.
    /// </summary>
    public static AlternatePatientID Find(this ITable<AlternatePatientID> table, long patientDbid, string alternatePatientId, short alternatePatientIdType)
    {
        return table.FirstOrDefault(e => e.PatientDbid == patientDbid && e.AlternatePatientId == alternatePatientId && e.AlternatePatientIdType == alternatePatientIdType);
    }

    public static Task<AlternatePatientID> FindAsync(this ITable<AlternatePatientID> table, long patientDbid, string alternatePatientId, short alternatePatientIdType, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.PatientDbid == patientDbid && e.AlternatePatientId == alternatePatientId && e.AlternatePatientIdType == alternatePatientIdType, cancellationToken);
    }

    public static AppointmentAuditSnapshot Find(this ITable<AppointmentAuditSnapshot> table, long appointmentSnapshotId)
    {
        return table.FirstOrDefault(e => e.AppointmentSnapshotId == appointmentSnapshotId);
    }

    public static Task<AppointmentAuditSnapshot> FindAsync(this ITable<AppointmentAuditSnapshot> table, long appointmentSnapshotId, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.AppointmentSnapshotId == appointmentSnapshotId, cancellationToken);
    }

    /// <summary>
    /// Both key parts are strings, so swapping orgId and cancellationCode still compiles. It simply
    /// looks up the swapped pair and returns default when no such row exists.
    /// </summary>
    public static AppointmentCancellationReason Find(this ITable<AppointmentCancellationReason> table, string orgId, string cancellationCode)
    {
        return table.FirstOrDefault(e => e.OrgId == orgId && e.CancellationCode == cancellationCode);
    }

    public static Task<AppointmentCancellationReason> FindAsync(this ITable<AppointmentCancellationReason> table, string orgId, string cancellationCode, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.CancellationCode == cancellationCode, cancellationToken);
    }

    public static AppointmentDocType Find(this ITable<AppointmentDocType> table, string orgId, string type)
    {
        return table.FirstOrDefault(e => e.OrgId == orgId && e.Type == type);
    }

    public static Task<AppointmentDocType> FindAsync(this ITable<AppointmentDocType> table, string orgId, string type, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.Type == type, cancellationToken);
    }

    public static AppointmentDoc Find(this ITable<AppointmentDoc> table, long appointmentDocDbid)
    {
        return table.FirstOrDefault(e => e.AppointmentDocDbid == appointmentDocDbid);
    }

    public static Task<AppointmentDoc> FindAsync(this ITable<AppointmentDoc> table, long appointmentDocDbid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.AppointmentDocDbid == appointmentDocDbid, cancellationToken);
    }

    public static AppointmentDocsUser Find(this ITable<AppointmentDocsUser> table, long dbid)
    {
        return table.FirstOrDefault(e => e.Dbid == dbid);
    }

    public static Task<AppointmentDocsUser> FindAsync(this ITable<AppointmentDocsUser> table, long dbid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
    }

    public static AppointmentEvent Find(this ITable<AppointmentEvent> table, long eventId)
    {
        return table.FirstOrDefault(e => e.EventId == eventId);
    }

    public static Task<AppointmentEvent> FindAsync(this ITable<AppointmentEvent> table, long eventId, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.EventId == eventId, cancellationToken);
    }

    /// <summary>
    /// Both parts of the pair must match. With appointmentDbid 5 and studyDbid 9, only a row
    /// holding exactly those two values is returned, and rows for study 9 under any other
    /// appointment are ignored.
    /// </summary>
    public static AppointmentExternalPrior Find(this ITable<AppointmentExternalPrior> table, long appointmentDbid, long studyDbid)
    {
        return table.FirstOrDefault(e => e.AppointmentDbid == appointmentDbid && e.StudyDbid == studyDbid);
    }

    public static Task<AppointmentExternalPrior> FindAsync(this ITable<AppointmentExternalPrior> table, long appointmentDbid, long studyDbid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.AppointmentDbid == appointmentDbid && e.StudyDbid == studyDbid, cancellationToken);
    }

    public static AppointmentMaterial Find(this ITable<AppointmentMaterial> table, long appointmentDbid, long materialDbid)
    {
        return table.FirstOrDefault(e => e.AppointmentDbid == appointmentDbid && e.MaterialDbid == materialDbid);
    }

    public static Task<AppointmentMaterial> FindAsync(this ITable<AppointmentMaterial> table, long appointmentDbid, long materialDbid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.AppointmentDbid == appointmentDbid && e.MaterialDbid == materialDbid, cancellationToken);
    }

    public static AppointmentNotification Find(this ITable<AppointmentNotification> table, long appointmentNotificationDbid)
    {
        return table.FirstOrDefault(e => e.AppointmentNotificationDbid == appointmentNotificationDbid);
    }

    public static Task<AppointmentNotification> FindAsync(this ITable<AppointmentNotification> table, long appointmentNotificationDbid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.AppointmentNotificationDbid == appointmentNotificationDbid, cancellationToken);
    }

    public static AppointmentPreparation Find(this ITable<AppointmentPreparation> table, long appointmentDbid, long preparationDbid)
    {
        return table.FirstOrDefault(e => e.AppointmentDbid == appointmentDbid && e.PreparationDbid == preparationDbid);
    }

    public static Task<AppointmentPreparation> FindAsync(this ITable<AppointmentPreparation> table, long appointmentDbid, long preparationDbid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.AppointmentDbid == appointmentDbid && e.PreparationDbid == preparationDbid, cancellationToken);
    }

    /// <summary>
    /// All three key parts are strings and must be passed as orgId, placerOrderNumber, userName,
    /// because the compiler cannot catch a swap. The first two parts are the same pair
    /// AppointmentThread is looked up by below, so one orgId and placerOrderNumber select the
    /// thread row there and one user's row here.
    /// </summary>
    public static AppointmentThreadUser Find(this ITable<AppointmentThreadUser> table, string orgId, string placerOrderNumber, string userName)
    {
        return table.FirstOrDefault(e => e.OrgId == orgId && e.PlacerOrderNumber == placerOrderNumber && e.UserName == userName);
    }

    public static Task<AppointmentThreadUser> FindAsync(this ITable<AppointmentThreadUser> table, string orgId, string placerOrderNumber, string userName, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.PlacerOrderNumber == placerOrderNumber && e.UserName == userName, cancellationToken);
    }

    public static AppointmentThread Find(this ITable<AppointmentThread> table, string orgId, string placerOrderNumber)
    {
        return table.FirstOrDefault(e => e.OrgId == orgId && e.PlacerOrderNumber == placerOrderNumber);
    }

    public static Task<AppointmentThread> FindAsync(this ITable<AppointmentThread> table, string orgId, string placerOrderNumber, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.PlacerOrderNumber == placerOrderNumber, cancellationToken);
    }

    public static AppointmentUserNotification Find(this ITable<AppointmentUserNotification> table, long appointmentNotificationId, string targetUserName)
    {
        return table.FirstOrDefault(e => e.AppointmentNotificationId == appointmentNotificationId && e.TargetUserName == targetUserName);
    }

    public static Task<AppointmentUserNotification> FindAsync(this ITable<AppointmentUserNotification> table, long appointmentNotificationId, string targetUserName, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.AppointmentNotificationId == appointmentNotificationId && e.TargetUserName == targetUserName, cancellationToken);
    }

    /// <summary>
    /// appointmentDbid 7 with serviceType 1 and appointmentDbid 7 with serviceType 2 match
    /// different rows, if both exist. serviceType is a byte, so callers holding a wider integer
    /// must cast it before calling.
    /// </summary>
    public static AppointmentUserStudyReportVisibility Find(this ITable<AppointmentUserStudyReportVisibility> table, long appointmentDbid, byte serviceType)
    {
        return table.FirstOrDefault(e => e.AppointmentDbid == appointmentDbid && e.ServiceType == serviceType);
    }

    public static Task<AppointmentUserStudyReportVisibility> FindAsync(this ITable<AppointmentUserStudyReportVisibility> table, long appointmentDbid, byte serviceType, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.AppointmentDbid == appointmentDbid && e.ServiceType == serviceType, cancellationToken);
    }

    /// <summary>
    /// Keyed by appointmentDbid alone. Several lookups above take the same value as the first part
    /// of their composite key, so the id of a found Appointment can be passed on to them.
    /// </summary>
    public static Appointment Find(this ITable<Appointment> table, long appointmentDbid)
    {
        return table.FirstOrDefault(e => e.AppointmentDbid == appointmentDbid);
    }

    public static Task<Appointment> FindAsync(this ITable<Appointment> table, long appointmentDbid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.AppointmentDbid == appointmentDbid, cancellationToken);
    }

    public static AppointmentsUser Find(this ITable<AppointmentsUser> table, long dbid)
    {
        return table.FirstOrDefault(e => e.Dbid == dbid);
    }

    public static Task<AppointmentsUser> FindAsync(this ITable<AppointmentsUser> table, long dbid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
    }

    public static Association Find(this ITable<Association> table, long associationUid)
    {
        return table.FirstOrDefault(e => e.AssociationUid == associationUid);
    }

    public static Task<Association> FindAsync(this ITable<Association> table, long associationUid, CancellationToken cancellationToken = default)
    {
        return table.FirstOrDefaultAsync(e => e.AssociationUid == associationUid, cancellationToken);
    }

    /// <summary>
    /// The timestamp is compared with plain equality, with no range or rounding, so it must equal
    /// the stored value exactly; a time that is off by one millisecond finds nothing. Unlike the
    /// other lookups here, this one has only a synchronous form, so it blocks the caller while the
    /// query runs.
    /// </summary>
    public static AuditEvent Find(this ITable<AuditEvent> table, DateTime eventTimestamp, long auditEventId)
    {
        return table.FirstOrDefault(e => e.EventTimestamp == eventTimestamp && e.AuditEventId == auditEventId);
    }


}
