/*
 * Plain data classes with no behaviour, each holding one row's scalar columns plus navigation
 * properties to related rows. A scalar id such as ExamDbid sits next to a reference such as
 * ExamDb, and one-to-many links appear as IEnumerable collections. These are independent settable
 * properties, so nothing here keeps a reference in step with its id, and callers must set or load
 * both together. Unassigned references and collections stay null. Non-nullable value columns fall
 * back to their type defaults (0, false, DateTime.MinValue), which cannot be told apart from a
 * stored value.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// Joins one exam to one SMS message. SentOn is a non-nullable DateTime, so an instance built
    /// without setting it carries DateTime.MinValue rather than an empty value.
    /// </summary>
    public class ExamReminder
    {
        public long Dbid { get; set; }
        public long ExamDbid { get; set; }
        public long SmsMessageDbid { get; set; }
        public DateTime SentOn { get; set; }

        /// <summary>
        /// Both references stay null unless populated, so reading ExamDb.Dbid throws
        /// NullReferenceException even when ExamDbid holds a valid id.
        /// </summary>
        public Exam ExamDb { get; set; }
        public SmsMessage SmsMessageDb { get; set; }
    }

    public class ExamSpeciality
    {
        public long Dbid { get; set; }
        public long ExamDbid { get; set; }
        public long SpecialityDbid { get; set; }

        public Exam ExamDb { get; set; }
        /// <summary>
        /// The property is spelled Speciality but its type is RadSpecialtyType, so a text search
        /// for either spelling alone misses the other.
        /// </summary>
        public RadSpecialtyType SpecialityDb { get; set; }
    }

    /// <summary>
    /// Has no numeric id; every identifying column here is a string.
    /// </summary>
    public class FolderPermission
    {
        public string PermissionId { get; set; }
        public string OrgId { get; set; }
        public string SiteId { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// IsPermitted is three-valued. A test written as IsPermitted == true treats null as not
        /// permitted, while IsPermitted != false treats null as permitted, so pick the comparison
        /// deliberately.
        /// </summary>
        public bool? IsPermitted { get; set; }
        public string FolderId { get; set; }
        /// <summary>
        /// This is the only nullable link column in the class. When it is null,
        /// TeleradiologySubscriptionDb is expected to be null as well, but nothing here enforces
        /// that.
        /// </summary>
        public long? TeleradiologySubscriptionDbid { get; set; }
        public string SystemVirtualFolderId { get; set; }

        public Org Org { get; set; }
        public Site Site { get; set; }
        public SystemVirtualFolder SystemVirtualFolder { get; set; }
        public TeleradiologySubscription TeleradiologySubscriptionDb { get; set; }
        public UserSlot UserSlot { get; set; }
    }

    public class GatewayHl7Message
    {
        public long Dbid { get; set; }
        /// <summary>
        /// The row's own Dbid is a long while GatewayDbid is a string, so matching a message to its
        /// gateway compares text, not numbers.
        /// </summary>
        public string GatewayDbid { get; set; }
        public string Hl7Message { get; set; }

        public Gateway GatewayDb { get; set; }
    }

    /// <summary>
    /// Carries two identifiers, the numeric Uid and the string Dbid, and a lookup must use the same
    /// one the caller holds.
    /// </summary>
    public class GatewayModalityTarget
    {
        public long Uid { get; set; }
        public string Dbid { get; set; }
        public string GatewayDbid { get; set; }
        public string AeTitle { get; set; }
        public string Modality { get; set; }
        public string Room { get; set; }
        public string ProcedureCodeMap { get; set; }
        /// <summary>
        /// Null IsOffline is distinct from false, so a filter on IsOffline == false skips rows
        /// where the flag was never set.
        /// </summary>
        public bool? IsOffline { get; set; }

        public Gateway GatewayDb { get; set; }
    }

    /// <summary>
    /// Points at its gateway two ways, the nullable GatewayUid and the string GatewayDbid, but
    /// GatewayDb is the only navigation. Nothing here ties GatewayUid to it, so the two can
    /// disagree.
    /// </summary>
    public class GatewayMwlTarget
    {
        public long Uid { get; set; }
        public long? GatewayUid { get; set; }
        public string Name { get; set; }
        public string Aetitle { get; set; }
        public string Hostname { get; set; }
        /// <summary>
        /// Port is a non-nullable int, so an unset port reads as 0, unlike GatewayPrinterTarget
        /// where a missing port is null.
        /// </summary>
        public int Port { get; set; }
        public string GatewayDbid { get; set; }
        public string Dbid { get; set; }

        public Gateway GatewayDb { get; set; }
    }

    public class GatewayPrinterTarget
    {
        public long Uid { get; set; }
        public long? GatewayUid { get; set; }
        public string Name { get; set; }
        public string AeTitle { get; set; }
        public string Hostname { get; set; }
        public int? Port { get; set; }
        public bool? IsDefault { get; set; }
        /// <summary>
        /// ConfigXml is opaque text here; nothing in the class parses or checks it.
        /// </summary>
        public string ConfigXml { get; set; }
        public int? PrinterType { get; set; }
        public string GatewayDbid { get; set; }
        public string Dbid { get; set; }

        public Gateway GatewayDb { get; set; }
    }

    public class GatewayScannerTarget
    {
        public long Uid { get; set; }
        public long? GatewayUid { get; set; }
        public string Name { get; set; }
        public bool? IsDefault { get; set; }
        public string ConfigXml { get; set; }
        public string GatewayDbid { get; set; }
        public string Dbid { get; set; }

        public Gateway GatewayDb { get; set; }
    }

    /// <summary>
    /// Has no id column of its own; its only columns are the question id and the gender string. Its
    /// single reference is named in the plural, SafetyQuestions, but holds one question.
    /// </summary>
    public class GenderSafetyQuestion
    {
        public long SafetyQuestionDbid { get; set; }
        public string Gender { get; set; }

        public SafetyQuestion SafetyQuestions { get; set; }
    }

    /// <summary>
    /// Holds no navigation properties; a row is described by a short type number, a string code and
    /// free-form Data text.
    /// </summary>
    public class GlobalEntity
    {
        public short GlobalEntityType { get; set; }
        public string GlobalEntityCode { get; set; }
        public string Name { get; set; }
        public string Data { get; set; }
    }

    public class GridMessage
    {
        public string Dbid { get; set; }
        public string OrgId { get; set; }
        public string Type { get; set; }
        public DateTime? MessageDate { get; set; }
        public bool? IsProcessed { get; set; }
        public string SrcNodeId { get; set; }
        public string DestNodeId { get; set; }
        public bool? IsPublished { get; set; }
        public string Version { get; set; }
        public string EffectedStudyOuid { get; set; }
        public string EffectedUserName { get; set; }
        public bool? IsOnError { get; set; }
        /// <summary>
        /// StateXml and CompressedStateXml both hold state. Nothing here keeps one in step with the
        /// other, so writing only one leaves the other stale.
        /// </summary>
        public string StateXml { get; set; }
        /// <summary>
        /// PulledStatus and Uid are non-nullable longs, so a new instance reads 0 for both until
        /// assigned.
        /// </summary>
        public long PulledStatus { get; set; }
        public long Uid { get; set; }
        public long? DcMessageNo { get; set; }
        public byte[] CompressedStateXml { get; set; }

        public Org Org { get; set; }
    }

    public class GroupPermission
    {
        public string PermissionId { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// The group is referenced by Guid, while the org is referenced by a string OrgId.
        /// </summary>
        public Guid GroupUid { get; set; }
        public bool? IsPermitted { get; set; }

        public Org Org { get; set; }
        /// <summary>
        /// PermissionsGroups is a single reference despite its plural name.
        /// </summary>
        public PermissionsGroup PermissionsGroups { get; set; }
    }

    public class Hl7OutgoingSetting
    {
        public long Hl7OutgoingSettingsDbid { get; set; }
        public string OrgId { get; set; }
        public string GatewayDbid { get; set; }
        public string TemplateName { get; set; }
        /// <summary>
        /// Each of these four switches is a non-nullable bool, so a new setting starts with all of
        /// them off.
        /// </summary>
        public bool EnableImprovedSender { get; set; }
        public bool IncludeAllReports { get; set; }
        public bool IgnoreCumulativeReportTextSettings { get; set; }
        public bool ReverseOrderOfAllReports { get; set; }
        /// <summary>
        /// Unlike the flags above, both status columns are nullable, so "not configured" (null) is
        /// distinct from a stored 0.
        /// </summary>
        public int? MinimumAppointmentStatus { get; set; }
        public long? OrmTriggerAppointmentStatuses { get; set; }

        public Gateway GatewayDb { get; set; }
        public Org Org { get; set; }
    }

    public class HpHangingProtocol
    {
        public long Uid { get; set; }
        /// <summary>
        /// Guid is stored as a string beside the numeric Uid. HpReference links to this class
        /// through string guid columns, so a lookup from a reference compares against Guid, not
        /// Uid.
        /// </summary>
        public string Guid { get; set; }
        public string Name { get; set; }
        public int? Level { get; set; }
        public string OrgId { get; set; }
        public string UserName { get; set; }
        public string XmlState { get; set; }
        public bool IsHtml5 { get; set; }
        public bool GridEnabled { get; set; }

        public Org Org { get; set; }
        public User Users { get; set; }
        /// <summary>
        /// Starts null. IEnumerable has no Add, so attaching a reference means assigning a new
        /// collection.
        /// </summary>
        public IEnumerable<HpReference> HpReferences { get; set; }
    }

    public class HpHarmonisationMacro
    {
        public string Uid { get; set; }
        public string MacroName { get; set; }
        public string OrgId { get; set; }
        public string MacroValue { get; set; }

        public Org Org { get; set; }
    }

    public class HpReference
    {
        public long Uid { get; set; }
        /// <summary>
        /// Both link columns are strings whose type matches the Guid strings on HpRuleSet and
        /// HpHangingProtocol, not their numeric Uid.
        /// </summary>
        public string HpRuleSetGuid { get; set; }
        public string HpHangingProtocolGuid { get; set; }
        /// <summary>
        /// HpOrder is non-nullable, so two references created without setting it both read 0 and
        /// tie when sorted.
        /// </summary>
        public int HpOrder { get; set; }

        public HpHangingProtocol HpHangingProtocolGu { get; set; }
        public HpRuleSet HpRuleSetGu { get; set; }
    }

    public class HpRuleSet
    {
        public long Uid { get; set; }
        public string Guid { get; set; }
        public string Name { get; set; }
        public int? Level { get; set; }
        public string OrgId { get; set; }
        public string UserName { get; set; }
        public bool GridEnabled { get; set; }

        public IEnumerable<HpReference> HpReferences { get; set; }
        public Org Org { get; set; }
        public User Users { get; set; }
        /// <summary>
        /// A rule set exposes three navigation sets at once: its protocol references, its owner
        /// User, and the users who have it active.
        /// </summary>
        public IEnumerable<UserActiveRuleSet> UserActiveRuleSets { get; set; }
    }

    public class Image
    {
        public long ImageUid { get; set; }
        public string ImageOuid { get; set; }
        /// <summary>
        /// The acquisition date appears twice, as AcqDate text and as nullable AcquisitionDate.
        /// Nothing here converts one into the other or keeps them aligned.
        /// </summary>
        public string AcqDate { get; set; }
        public double? AcquisitionTime { get; set; }
        public DateTime? AcquisitionDate { get; set; }
        public string Ipp { get; set; }
        public string Iop { get; set; }
        /// <summary>
        /// Ippz is a nullable double beside the Ipp string. Here too nothing derives one from the
        /// other, so updating Ipp alone leaves Ippz unchanged.
        /// </summary>
        public double? Ippz { get; set; }
        public int? Rows { get; set; }
        public int? Columns { get; set; }
        public double? SliceThickness { get; set; }
        public string ImageType { get; set; }
        public string PhotometricInterpretation { get; set; }
        public string MediaStorageSopClassUid { get; set; }
        public string PatientOrientation { get; set; }       
        /// <summary>
        /// SliceLocation is text while SliceThickness is a double, so code comparing slice values
        /// must parse SliceLocation first.
        /// </summary>
        public string SliceLocation { get; set; }
        public string PatientPosition { get; set; }
        public string ViewPosition { get; set; }
        public int? NumberOfFrames { get; set; }
        public int? ImageNumber { get; set; }
        public string TransferSyntaxUid { get; set; }
        public string Laterality { get; set; }
        public string ImageLaterality { get; set; }
        public string PixelSpacing { get; set; }
        public long? FileSize { get; set; }
        public long? SeriesUid { get; set; }
        public string AcqNumber { get; set; }
        public long? VolumeDbid { get; set; }
        /// <summary>
        /// A byte, so stored values range from 0 to 255; null means no value was recorded.
        /// </summary>
        public byte? BitsAllocated { get; set; }

        public Series SeriesU { get; set; }
        public Volume VolumeDb { get; set; }
    }

    public class Integration
    {
        /// <summary>
        /// The API key is the class's only Guid column. No other column here identifies the row.
        /// </summary>
        public Guid ApiKey { get; set; }
        public string OrgId { get; set; }
        public long Permissions { get; set; }
        public string Name { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// LastAccess is nullable, so null marks an integration that has no recorded access yet.
        /// </summary>
        public DateTime? LastAccess { get; set; }

        public Org Org { get; set; }
    }

    /// <summary>
    /// Holds only the OrgId string, with no Org navigation, and its id is an int rather than the
    /// long used elsewhere in this file.
    /// </summary>
    public class IntegrationApiRateLimit
    {
        public int IntegrationApiRateLimitDbid { get; set; }
        public string OrgId { get; set; }
        public int Action { get; set; }
        public int RateLimit { get; set; }
        /// <summary>
        /// Interval is a short, so it cannot exceed 32767.
        /// </summary>
        public short Interval { get; set; }
        public DateTime? LastHit { get; set; }
        /// <summary>
        /// HitCount and LastHit are nullable; arithmetic on HitCount needs a null check or a
        /// fallback such as HitCount ?? 0.
        /// </summary>
        public int? HitCount { get; set; }
    }

    public class LocalArchivePath
    {
        public long Dbid { get; set; }
        public string ArchivePath { get; set; }

        public IEnumerable<LocalStudyArchivePath> LocalStudyArchivePaths { get; set; }
    }

    public class LocalStudyArchivePath
    {
        public long Dbid { get; set; }
        public long StudyDbid { get; set; }
        /// <summary>
        /// StudyDbid is required while ArchivePathDbid is nullable, so a study row can exist with
        /// no archive path and a null ArchivePathDb.
        /// </summary>
        public long? ArchivePathDbid { get; set; }

        public LocalArchivePath ArchivePathDb { get; set; }
        public Study StudyDb { get; set; }
    }

    public class Material
    {
        public long MaterialDbid { get; set; }
        public string OrgId { get; set; }
        public string Name { get; set; }
        public bool IsArchived { get; set; }
        public short? Type { get; set; }
        public string ConcentrationUnit { get; set; }
        public string VolumeUnit { get; set; }
        public string Code { get; set; }

        public IEnumerable<AppointmentMaterial> AppointmentMaterials { get; set; }
        public IEnumerable<MaterialVariant> MaterialVariants { get; set; }
        public Org Org { get; set; }
    }

    public class MaterialVariant
    {
        public long MaterialVariantDbid { get; set; }
        public long MaterialDbid { get; set; }
        /// <summary>
        /// OrgId appears both here and on the parent Material. Nothing here checks that a variant's
        /// org matches its material's org.
        /// </summary>
        public string OrgId { get; set; }
        public string Name { get; set; }
        public bool IsArchived { get; set; }
        /// <summary>
        /// Concentration and Volume are nullable decimals, so null (unknown) differs from 0.
        /// </summary>
        public decimal? Concentration { get; set; }
        public decimal? Volume { get; set; }

        public IEnumerable<AppointmentMaterial> AppointmentMaterials { get; set; }
        public Material MaterialDb { get; set; }
        public Org Org { get; set; }
    }

    /// <summary>
    /// Stores contact and name fields keyed by Uid, with UserId and OrgId as plain strings and only
    /// Org as a navigation.
    /// </summary>
    public class MedicalRegister
    {
        public long Uid { get; set; }
        public string Email { get; set; }
        public string OrgId { get; set; }
        public string UserId { get; set; }
        public string ReferenceNumber { get; set; }
        public string CellNumber { get; set; }
        public string Title { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }

        public Org Org { get; set; }
    }

    public class Modality
    {
        /// <summary>
        /// Named Modality1 because C# forbids a member named the same as its enclosing type, and
        /// this string holds the modality value.
        /// </summary>
        public string Modality1 { get; set; }
        public bool DefaultVisible { get; set; }

        public IEnumerable<Appointment> Appointments { get; set; }
        public IEnumerable<ModalitySafetyQuestion> ModalitySafetyQuestions { get; set; }
        public IEnumerable<ModalityVisibility> ModalityVisibilities { get; set; }
        public IEnumerable<Procedure> Procedures { get; set; }
        public IEnumerable<ResourceModality> ResourceModalities { get; set; }
    }

    public class ModalityPeerReviewSetting
    {
        public long Dbid { get; set; }
        public long OrgPeerReviewDbid { get; set; }
        public string Modality { get; set; }
        /// <summary>
        /// AuditPercentage is a plain int with no range check here, so values below 0 or above 100
        /// are accepted as set.
        /// </summary>
        public int AuditPercentage { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedDateUtc { get; set; }

        public IEnumerable<ModalityPeerReviewSpecialtySetting> ModalityPeerReviewSpecialtySettings { get; set; }
        public OrgPeerReviewSetting OrgPeerReviewDb { get; set; }
    }

    public class ModalityPeerReviewSpecialtySetting
    {
        public long Dbid { get; set; }
        public long ModalityPeerReviewSettingsDbid { get; set; }
        public long RadSpecialtyTypeDbid { get; set; }

        public ModalityPeerReviewSetting ModalityPeerReviewSettingsDb { get; set; }
        public RadSpecialtyType RadSpecialtyTypeDb { get; set; }
    }

    public class ModalitySafetyQuestion
    {
        public string Modality { get; set; }
        public long SafetyQuestionDbid { get; set; }

        /// <summary>
        /// The navigation is named Modality1 because the string column already uses the name
        /// Modality.
        /// </summary>
        public Modality Modality1 { get; set; }
        public SafetyQuestion SafetyQuestions { get; set; }
    }

    public class ModalityVisibility
    {
        public string Modality { get; set; }
        public string OrgId { get; set; }
        public bool IsVisible { get; set; }

        public Modality Modalities { get; set; }
        public Org Org { get; set; }
    }

    public class Module
    {
        public long Uid { get; set; }
        /// <summary>
        /// Module has both a numeric Uid and a string Id. ModuleConfig and ModuleProtocol refer to
        /// it through string ModuleId columns, which match Id by type.
        /// </summary>
        public string Id { get; set; }
        public string Name { get; set; }
        public string Desc { get; set; }
        public int? Type { get; set; }
        public string Owner { get; set; }
        public bool? IsPublished { get; set; }
        public int? RegularAmount { get; set; }

        public IEnumerable<ModuleConfig> ModuleConfigs { get; set; }
        public IEnumerable<ModuleProtocol> ModuleProtocols { get; set; }
        public IEnumerable<SubscriptionDetail> SubscriptionDetails { get; set; }
    }

    public class ModuleConfig
    {
        public long Uid { get; set; }
        public string Name { get; set; }
        public string ModuleId { get; set; }
        public string StateXml { get; set; }
        /// <summary>
        /// IsGlobal is nullable, so a config can be global, not global, or unset.
        /// </summary>
        public bool? IsGlobal { get; set; }
        public string ModuleProtocolId { get; set; }

        public ModuleProtocol ModuleProtocol { get; set; }
        public Module Module { get; set; }
    }

    public class ModuleProtocol
    {
        public long Uid { get; set; }
        public string Id { get; set; }
        public string ModuleId { get; set; }
        public string Title { get; set; }
        public string Desc { get; set; }
        public string StateXml { get; set; }
        public string Owner { get; set; }

        public IEnumerable<AvailableModuleProtocol> AvailableModuleProtocols { get; set; }
        public IEnumerable<ModuleConfig> ModuleConfigs { get; set; }
        public Module Module { get; set; }
        public IEnumerable<OrgActiveModuleRuleSet> OrgActiveModuleRuleSets { get; set; }
        public IEnumerable<UserActiveModuleRuleSet> UserActiveModuleRuleSets { get; set; }
    }

    public class ModuleSetting
    {
        public long Uid { get; set; }
        public string ModuleId { get; set; }
        public string Key { get; set; }
        /// <summary>
        /// Value is stored as text, with ValueType as a separate string. Nothing here converts
        /// Value or checks it against ValueType.
        /// </summary>
        public string Value { get; set; }
        public string UserId { get; set; }
        public string ValueType { get; set; }

        public User User { get; set; }
    }

    public class Mpi
    {
        public long Dbid { get; set; }
        /// <summary>
        /// Carries a numeric Dbid and a Guid Id as separate identifiers.
        /// </summary>
        public Guid Id { get; set; }
        public string Desc { get; set; }
        public long? UnusedEPatientDbid { get; set; }
        public bool? IsHistoricalRecord { get; set; }
        public string Tag { get; set; }
        public long? DcMessageNo { get; set; }

        public IEnumerable<CrossOrgMpiLink> CrossOrgMpiLinks { get; set; }
        /// <summary>
        /// Two separate collections of CrossOrgMpiLink, so a link between records can be reached
        /// through either. Code gathering every link of a record has to read both, since the names
        /// alone don't tell which side each holds.
        /// </summary>
        public IEnumerable<CrossOrgMpiLink> CrossOrgMpiLinks1 { get; set; }
        /// <summary>
        /// A single reference, unlike the Patients and Studies collections below, so a record has
        /// at most one attached ElevatedPatient.
        /// </summary>
        public ElevatedPatient ElevatedPatient { get; set; }
        public IEnumerable<Patient> Patients { get; set; }
        public IEnumerable<Study> Studies { get; set; }
    }

    /// <summary>
    /// Identified by a long Id. It keeps both the UserSlotDbid string and the UserName string, each
    /// backing its own navigation: UserSlotDb and Users.
    /// </summary>
    public class NewReferrerNotification
    {
        public long Id { get; set; }
        public string UserSlotDbid { get; set; }
        public string UserName { get; set; }
        public DateTime TimeStamp { get; set; }

        public IEnumerable<NewReferrerUserNotification> NewReferrerUserNotifications { get; set; }
        public UserSlot UserSlotDb { get; set; }
        /// <summary>
        /// Users is a single User despite its plural name, while NewReferrerUserNotifications above
        /// is the class's only collection.
        /// </summary>
        public User Users { get; set; }
    }
}
