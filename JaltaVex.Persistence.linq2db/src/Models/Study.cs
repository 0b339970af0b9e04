/*
 * Central record for one imaging study: identifiers, dates and status codes, patient and referral
 * text, backup and archive flags, and navigation properties reaching the patient, site, org and
 * many dependent collections such as series, notes and messages. It has no behaviour, so every
 * rule about these values lives in the code that reads or writes them. Scalar ids such as
 * PatientDbid, SiteId and OrgId sit beside matching object references, and nothing here keeps each
 * pair in step.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class Study
{
    public long StudyDbid { get; set; }

    /// <summary>
    /// Non-nullable, so it reads 0 when unset, even while PatientDb is null.
    /// </summary>
    public long PatientDbid { get; set; }

    public string SiteId { get; set; }

    public string StudyOuid { get; set; }

    public string StudyId { get; set; }

    public string AccessionNumber { get; set; }

    public string StDesc { get; set; }

    /// <summary>
    /// StDate, UpdateDate, InsertDate and TtrStart are non-nullable DateTime, so an unset value
    /// reads as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime StDate { get; set; }

    /// <summary>
    /// NrSeries and NrImages are stored counts, not derived from the Series collection; a short
    /// caps NrSeries at 32767, and either may be null.
    /// </summary>
    public short? NrSeries { get; set; }

    public int? NrImages { get; set; }

    public string SchedModality { get; set; }

    public DateTime UpdateDate { get; set; }

    public string UpdateUser { get; set; }

    public DateTime InsertDate { get; set; }

    public string InsertUser { get; set; }

    /// <summary>
    /// A short here but an int on Series, so copying a Series value into it needs an explicit
    /// narrowing cast.
    /// </summary>
    public short EntityStatus { get; set; }

    public bool? Undelete { get; set; }

    public string FolderPathRef { get; set; }

    public bool? IsOpen { get; set; }

    public bool? IsRead { get; set; }

    public bool? IsReported { get; set; }

    public string InstitutionName { get; set; }

    public string RefPhysName { get; set; }

    public string ReqPhysName { get; set; }

    public string StationName { get; set; }

    public string PatientComments { get; set; }

    public string InstitutionAddress { get; set; }

    public string AdditionalPatientHistory { get; set; }

    public string RequestingService { get; set; }

    public string RequestedProcedureDescription { get; set; }

    public string CurrentPatientLocation { get; set; }

    public string PatientsInstitutionResidence { get; set; }

    public string Comments { get; set; }

    public string UploadBy { get; set; }

    public bool IsFirstImageAdded { get; set; }

    public bool? IsBilledForStorage { get; set; }

    public bool? IsAnonymized { get; set; }

    public string Risid { get; set; }

    /// <summary>
    /// StStatus and StPriority are bare short codes; the class attaches no meaning or range to
    /// them.
    /// </summary>
    public short StStatus { get; set; }

    public short StPriority { get; set; }

    public string RisEventId { get; set; }

    public DateTime? RisEventDate { get; set; }

    public string InstitutionId { get; set; }

    public string OrgId { get; set; }

    public string OriginalOrgNodeId { get; set; }

    public bool? IsTempStorage { get; set; }

    public short? StAuditStatus { get; set; }

    public DateTime? LastAccess { get; set; }

    public string Spsid { get; set; }

    /// <summary>
    /// The three backup flags are non-nullable bytes here but nullable on Series, so an unset flag
    /// reads as 0 and cannot be told apart from an explicit 0.
    /// </summary>
    public byte IsBackupSecondaryStorage { get; set; }

    public bool IsBackupSecondaryStorageProcessing { get; set; }

    /// <summary>
    /// Non-nullable long shown next to both the Mdb and Mdb1 references; neither reference is
    /// filled from it by this class.
    /// </summary>
    public long Mdbid { get; set; }

    public string GatewayDbid { get; set; }

    public string PatientAccountNo { get; set; }

    public bool? NotifyReferrerOnReport { get; set; }

    public byte IsAzureCloudBackupSecondaryStorage { get; set; }

    public string PerPhysName { get; set; }

    public DateTime? DueDate { get; set; }

    public DateTime? DueDateExpiryDate { get; set; }

    public string OperatorsName { get; set; }

    public byte IsS3CloudBackupSecondaryStorage { get; set; }

    /// <summary>
    /// Raw byte array with no structure imposed here; null when unset.
    /// </summary>
    public byte[] PpStudyVisibility { get; set; }

    public bool IsStudyOrgArchiveBackupProcessing { get; set; }

    public DateTime TtrStart { get; set; }

    public string SourceAet { get; set; }

    public string OtherPatientId { get; set; }

    /// <summary>
    /// Stored as a byte, so values run from 0 to 255 with no named constants attached.
    /// </summary>
    public byte ReportReleaseStatus { get; set; }

    public bool? BlockAutoReleaseReport { get; set; }

    public string ReasonForStudy { get; set; }

    public bool? IsPrior { get; set; }

    /// <summary>
    /// Every collection navigation from here on has no initializer and stays null until assigned,
    /// so code that enumerates them must handle null.
    /// </summary>
    public IEnumerable<AppointmentExternalPrior> AppointmentExternalPriors { get; set; }

    public IEnumerable<CachedViewerState> CachedViewerStates { get; set; }

    public IEnumerable<Exam> Exams { get; set; }

    public IEnumerable<LocalStudyArchivePath> LocalStudyArchivePaths { get; set; }

    public IEnumerable<PatientRehydrationNotification> PatientRehydrationNotifications { get; set; }

    public IEnumerable<PostProcessingJobDatum> PostProcessingJobData { get; set; }

    public IEnumerable<RadpairDictatedAudio> RadpairDictatedAudios { get; set; }

    public IEnumerable<Series> Series { get; set; }

    public IEnumerable<StudyAiResult> StudyAiResults { get; set; }

    public IEnumerable<StudyDictatedAudio> StudyDictatedAudios { get; set; }

    public IEnumerable<StudyDocument> StudyDocuments { get; set; }

    public IEnumerable<StudyMessage> StudyMessages { get; set; }

    public IEnumerable<StudyNode> StudyNodes { get; set; }

    public IEnumerable<StudyNote> StudyNotes { get; set; }

    public IEnumerable<StudyOrgArchiveLocation> StudyOrgArchiveLocations { get; set; }

    public IEnumerable<StudyPrior> StudyPriors { get; set; }

    public IEnumerable<StudyQualityConcern> StudyQualityConcerns { get; set; }

    public IEnumerable<StudyQuarantine> StudyQuarantines { get; set; }

    public IEnumerable<StudyReportsJoin> StudyReportsJoins { get; set; }

    /// <summary>
    /// Single reference rather than a collection, so at most one such record hangs off a study
    /// object.
    /// </summary>
    public StudyS3BackupMigration StudyS3BackupMigration { get; set; }

    public IEnumerable<StudySecondOpinionStatus> StudySecondOpinionStatuses { get; set; }

    public IEnumerable<StudySnapShot> StudySnapShots { get; set; }

    public IEnumerable<StudyStudyModality> StudyStudyModalities { get; set; }

    public IEnumerable<StudyStudyType> StudyStudyTypes { get; set; }

    public IEnumerable<StudyUserStudyReportVisibility> StudyUserStudyReportVisibilities { get; set; }

    public ElevatedPatient Mdb { get; set; }

    public Mpi Mdb1 { get; set; }

    public Org Org { get; set; }

    public OrgInstitution Institution { get; set; }

    public OrgNode OriginalOrgNode { get; set; }

    public OrgStudyOuid OrgStudyOuid { get; set; }

    public Patient PatientDb { get; set; }

    public Site Site { get; set; }

    public IEnumerable<UserRehydrationNotification> UserRehydrationNotifications { get; set; }

    public IEnumerable<UserStudyNotificationMessage> UserStudyNotificationMessages { get; set; }

    public IEnumerable<XdsPublishedDocument> XdsPublishedDocuments { get; set; }
}
