/*
 * Holds one organisation's configuration as a single wide record of feature switches, numeric
 * limits, URLs, tokens and integration config strings, linked to the owning Org and to an incoming
 * HL7 report template. No member computes or validates anything. Each setting's default, range and
 * meaning are therefore decided by the code that reads it.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgSetting
    {
        /// <summary>
        /// Dbid is a string here, unlike the numeric keys of several sibling models, so comparisons
        /// against it are text comparisons.
        /// </summary>
        public string Dbid { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// Most switches are bool?, which has three states. A reader must choose what null means,
        /// and GetValueOrDefault() turns null into false.
        /// </summary>
        public int? PreloadMinutes { get; set; }
        public bool? PreloadByInsert { get; set; }
        /// <summary>
        /// PreloadModalities and similar list-like fields are plain strings, and the class does not
        /// split, trim or check them.
        /// </summary>
        public string PreloadModalities { get; set; }
        public bool? PreloadAssigned { get; set; }
        public bool? PreloadExcludeReported { get; set; }
        public bool? PreloadExcludeOpened { get; set; }
        public bool? PreloadAllStudies { get; set; }
        public bool? IsHl7StatusForwarderEnabled { get; set; }
        public int? PreloadGetTopStudyPriors { get; set; }
        public string PreloadTimeWindow { get; set; }
        public bool? IsInstitutionNamePrinted { get; set; }
        public bool? GrdPriorRetrieve { get; set; }
        /// <summary>
        /// The From and To hours are independent int? values. Nothing here bounds them or requires
        /// From to be smaller than To.
        /// </summary>
        public int? GrdPriorRetrieveHourFrom { get; set; }
        public int? GrdPriorRetrieveHourTo { get; set; }
        /// <summary>
        /// The XML, JSON and config string fields are stored unparsed, so malformed content only
        /// fails when a reader tries to parse it.
        /// </summary>
        public string GrdPriorRetrieveCsvFormatXml { get; set; }
        public bool? UpdateStudyOnOrder { get; set; }
        /// <summary>
        /// Non-nullable bools such as SmsEnabled start as false on a new instance, unlike the bool?
        /// fields beside them, which start as null.
        /// </summary>
        public bool SmsEnabled { get; set; }
        public bool PatientPortalHl7Enabled { get; set; }
        public bool? AllowUpdateExportTags { get; set; }
        public string FingerPrintingEnabledForNewUserRoles { get; set; }
        public bool? DcmPhysicianEnabled { get; set; }
        public bool? AdtMergeEnabled { get; set; }
        public bool? OrderPatientUpdateEnabled { get; set; }
        public bool? AllowDicomizeDocs { get; set; }
        public string SmsServerUrlSend { get; set; }
        public string SmsApiAuth { get; set; }
        public bool? Hl7UpdateAddendumStudyCode { get; set; }
        public bool? ExportReportAsEncapsulatedPdf { get; set; }
        public bool? Hl7ReportWithoutHtmlTags { get; set; }
        public bool? Hl7AssignmentNameCheck { get; set; }
        public int? MultiRisGatewayOption { get; set; }
        public bool? EnableRis { get; set; }
        public string NuanceOrgToken { get; set; }
        public string NuanceJsEndPoint { get; set; }
        /// <summary>
        /// SchedulerDefaultSlotMinutes is short?, so it can reach at most 32767 minutes, and null
        /// leaves the slot length to the reader.
        /// </summary>
        public short? SchedulerDefaultSlotMinutes { get; set; }
        public bool? QueryRetrieveEnabled { get; set; }
        public bool? AnonymizedDownloadEnabled { get; set; }
        public bool? DisableDefaultReportTemplate { get; set; }
        public string GeawIntegrationConfig { get; set; }
        public bool? DisableStudyShare { get; set; }
        /// <summary>
        /// LoginAttemptsAllowed is a non-nullable int, so an instance built without setting it
        /// reads 0.
        /// </summary>
        public int LoginAttemptsAllowed { get; set; }
        public bool EnableUnmatchedStudyMerger { get; set; }
        public bool Hl7EnableAutoPopulateB3Dris { get; set; }
        public bool DicomEnableAutoPopulateB3Dris { get; set; }
        /// <summary>
        /// Hl7RisReconciliationFlags and StudyAppointmentMatcherFlags are 64-bit longs. Read as bit
        /// sets, each holds up to 64 switches, tested with a mask such as (value &amp; 4) != 0 for
        /// the third bit.
        /// </summary>
        public long Hl7RisReconciliationFlags { get; set; }
        public string SeriesFilters { get; set; }
        public bool? EnablePatientPortal { get; set; }
        public string PatientPortalBaseUrl { get; set; }
        public bool? UserSignatureImageEnabled { get; set; }
        public long StudyAppointmentMatcherFlags { get; set; }
        public string IndigitalOrgToken { get; set; }
        public string IndigitalApiEndPoint { get; set; }
        public string IndigitalWsEndPoint { get; set; }
        public bool EnableTeleradiology { get; set; }
        public bool EnableForcePasswordChangeNewUsers { get; set; }
        public bool EnableReferrerAssignmentNotifications { get; set; }
        public bool EnableTranscribedReportNotifications { get; set; }
        public bool? ShowCadFeedback { get; set; }
        public bool Hl7AttachDocumentOnRis { get; set; }
        /// <summary>
        /// DefaultExternalUploadOption and DefaultExternalUploadValue are a separate code and text
        /// pair, and the class does not check that the value suits the option.
        /// </summary>
        public int DefaultExternalUploadOption { get; set; }
        public string DefaultExternalUploadValue { get; set; }
        public bool GrdSkipAdminDeleteCheck { get; set; }
        public int? PpDaysStudyAvailable { get; set; }
        public bool PpPatientCanShare { get; set; }
        public bool? EnableElectronicalVerification { get; set; }
        public bool? ViewerSeriesOrderById { get; set; }
        public bool PpAutomaticallyReleaseReport { get; set; }
        /// <summary>
        /// This release delay is a non-nullable int in hours, while
        /// PpAutomaticallyReleaseStudiesMinutes further down is an int? in minutes, so the two
        /// delays differ in unit and in null handling.
        /// </summary>
        public int PpAutomaticReportReleaseDelayHours { get; set; }
        public bool PpPersonalSectionEnabled { get; set; }
        /// <summary>
        /// The three password expiry members are independent. The enable switch can be null or
        /// false while the day counts are set, so readers must check the switch themselves.
        /// </summary>
        public int? PasswordExpireDays { get; set; }
        public int? PasswordExpireNotifyDays { get; set; }
        public bool? PasswordExpirePolicyEnable { get; set; }
        public bool PpBookAScanEnabled { get; set; }
        public bool? EnableMultipleRoutes { get; set; }
        public string PpThemeUrl { get; set; }
        public string BeluxJsEndPoint { get; set; }
        public bool? EnableDiseaseCodes { get; set; }
        public bool? EnableRejectAssignment { get; set; }
        public string PpSupportEmail { get; set; }
        public string PpSupportPhone { get; set; }
        public bool PpReadonlyDetailsWhenEnabling { get; set; }
        public int? PpDiskQuota { get; set; }
        public bool? EnableCrisIntegration { get; set; }
        /// <summary>
        /// This date and the PpShowStudiesPerformedAfter flag on the next line are stored apart, so
        /// the flag may be true while the date is null.
        /// </summary>
        public DateTime? PpShowStudiesPerformedAfterDate { get; set; }
        public bool PpShowStudiesPerformedAfter { get; set; }
        public bool PpAutomaticallyReleaseStudies { get; set; }
        public bool NewReportAddendumsAreBlank { get; set; }
        public bool IncludeCumulativeReportText { get; set; }
        public int? PpAutomaticallyReleaseStudiesMinutes { get; set; }
        /// <summary>
        /// EnableDuplicateSopCheckSamePatient is a byte rather than a bool, so it can hold any
        /// value from 0 to 255, not just on or off.
        /// </summary>
        public byte EnableDuplicateSopCheckSamePatient { get; set; }
        public bool? EnableManualStudyStatusChange { get; set; }
        public bool? EnableGatewayMsi { get; set; }
        public int? SeriesCompressionServiceDataAgeInDays { get; set; }
        public int? VolumeTruncationServiceDataAgeInDaysByInsertDate { get; set; }
        public int? VolumeTruncationServiceDataAgeInDaysByStudyDate { get; set; }
        public bool? VolumeTruncationServiceAllowExpansion { get; set; }
        public string PpBookAScanUrl { get; set; }
        public bool RpEnabled { get; set; }
        /// <summary>
        /// Several short fields, such as RpReferralMechanism, PpAuthMechanism and
        /// ElectronicSignatureType, hold numeric codes from -32768 to 32767, and this class does
        /// not define their meanings.
        /// </summary>
        public short RpReferralMechanism { get; set; }
        public string RpCustomDomain { get; set; }
        public string RpSupportEmail { get; set; }
        public string RpSupportPhone { get; set; }
        public short PpAuthMechanism { get; set; }
        public short ElectronicSignatureType { get; set; }
        public string UniservCustomerId { get; set; }
        public string UniservCustomerPassword { get; set; }
        public string UniservApplicationId { get; set; }
        public short PpPreregistration { get; set; }
        public bool? EnableCriticalFinding { get; set; }
        public bool PpEnableReportNotification { get; set; }
        public bool PpEnableEmailReportNotification { get; set; }
        public bool PpEnableSmsReportNotification { get; set; }
        public string PELMERIAShareUrl { get; set; }
        public string PpShareUrl { get; set; }
        public byte PpLinkedAccountsSupport { get; set; }
        public bool? EnableBlindPeerReview { get; set; }
        public bool EnablePeerReview { get; set; }
        public bool EnableContracts { get; set; }
        /// <summary>
        /// ContinuousAutoAllocation and its buffer are stored apart, and the buffer is int?, so it
        /// may be null while the switch is true.
        /// </summary>
        public bool ContinuousAutoAllocation { get; set; }
        public int? ContinuousAutoAllocationBufferMins { get; set; }
        public string AdvantisCurationToolUrl { get; set; }
        public string QuibimAnnotationToolUrl { get; set; }
        public bool AdvantisIsSeriesRequired { get; set; }
        public bool QuibimIsSeriesRequired { get; set; }
        public bool SeparateMpiPerInstitution { get; set; }
        public bool? GeawIntegrationUseUserAuth { get; set; }
        /// <summary>
        /// GridPriorRetrieveOldestYears is a float?, so fractional years such as 2.5 fit, with
        /// about seven significant digits of precision.
        /// </summary>
        public float? GridPriorRetrieveOldestYears { get; set; }
        public string GridPriorRetrieveExcludedModalities { get; set; }
        public bool EnableStudyQuarantine { get; set; }
        public short PacsSortingOrder { get; set; }
        public string GalmeRenMoveStudiesReportUrl { get; set; }
        public bool GalmeRenToolEnabled { get; set; }
        public bool? EnableSecondOpinion { get; set; }
        public bool? EnableExternalPriors { get; set; }
        public bool EnableRisOutgoingHl7 { get; set; }
        public string Cvi42IntegrationConfig { get; set; }
        public bool? ShowAudit { get; set; }
        public bool EnablePersistentReports { get; set; }
        public string ContextFlowIntegrationConfig { get; set; }
        public string ContextFlowIntegrationOrgInfo { get; set; }
        public string TeraReconIntegrationConfig { get; set; }
        public string TeraReconIntegrationOrgInfo { get; set; }
        public bool? EnableReportUpload { get; set; }
        public string AugnitoOrgToken { get; set; }
        public string AugnitoAccessKey { get; set; }
        public string AugnitoDomain { get; set; }
        public bool EnablePreventDoubleReporting { get; set; }
        public bool EnableQualityConcern { get; set; }
        public string MpColumnDescriptors { get; set; }
        public int? MfaMode { get; set; }
        public int? MfaReAuthDays { get; set; }
        public bool? EnableFingerPrinting { get; set; }
        public string AtnaSyslogConnection { get; set; }
        public bool? AtnaSyslogEnabled { get; set; }
        public bool EnableLiveSupport { get; set; }
        /// <summary>
        /// GeneralAutoDeleteDays is short?, while DefaultAutoDeleteDays further down is int?, so
        /// the two day counts differ in range and are not linked.
        /// </summary>
        public short? GeneralAutoDeleteDays { get; set; }
        public short? NewStudyRefreshInterval { get; set; }
        public bool EnableVersionedFinalReports { get; set; }
        public bool EnableDicomAutoAllocation { get; set; }
        public string VoisisVocab { get; set; }
        public string VoisisApiEndPoint { get; set; }
        public bool? EnableTruncatedVolumeDbStorage { get; set; }
        public bool EnableGatewayLogs { get; set; }
        public bool? MatchMultiplePostProcessingRules { get; set; }
        public string AnonymiseTags { get; set; }
        public bool? ViewerAutoRestore { get; set; }
        public bool? GeawIntegrationUseWebLaunch { get; set; }
        /// <summary>
        /// ViewerStateExpiryHours and NumberOfCachedViewerStates are nullable ints with no bounds
        /// here, so this class accepts zero and negative values.
        /// </summary>
        public int? ViewerStateExpiryHours { get; set; }
        public bool SeparateMpiPerIssuerOfPatientId { get; set; }
        public string PatientAppointmentConstraintsJson { get; set; }
        public bool? DisableQrMergeDefault { get; set; }
        public bool? DisableSaveEmbeddedViewerState { get; set; }
        public bool? RefreshWebGl { get; set; }
        public int? MaxStudyShareExpiration { get; set; }
        public bool EnableStorageTierManagement { get; set; }
        public bool CombinedReportIncludeCoverPage { get; set; }
        public bool CombinedReportNewestFirst { get; set; }
        public short PpBookAScanType { get; set; }
        public string ConcordFaxUsername { get; set; }
        public string ConcordFaxPassword { get; set; }
        public string ConcordFaxApiServiceUserId { get; set; }
        public string StudyStatusHl7TemplateName { get; set; }
        public string BRayZIntegrationOrgInfo { get; set; }
        public bool MedicalRegistrationNumberRequired { get; set; }
        public string PathToCdViewer { get; set; }
        public string HpIgnoredModalities { get; set; }
        public string Ai4MedIntegrationConfig { get; set; }
        public string Ai4MedIntegrationOrgInfo { get; set; }
        public bool EnableSingleFinalReport { get; set; }
        public bool ExcludeCumulativeReportTextFromSameSignator { get; set; }
        public bool ReverseOrderOfCumulativeReportText { get; set; }
        public bool EnableArchiveTier { get; set; }
        public bool EnableMultipleStudiesPerReport { get; set; }
        public bool EnableAutoRefresh { get; set; }
        public int? DefaultAutoDeleteDays { get; set; }
        public bool? EnableScotIntegration { get; set; }
        public bool? EnableUploadInstitution { get; set; }
        public string ScotIntegration { get; set; }
        public string PhilipsIntegrationConfig { get; set; }
        public bool ShowUsersFromTeleradOrgs { get; set; }
        public bool ShowUsersToTeleradOrgs { get; set; }
        public bool EnableAppointmentEmailNotifications { get; set; }
        public bool? AuditAudit { get; set; }
        public bool AutoAssignProvider { get; set; }
        public bool EnableQc { get; set; }
        public string SeriesDescriptionRegex { get; set; }
        public bool? EnableMergeSuggestions { get; set; }
        /// <summary>
        /// IncomingHl7ReportTemplateId is a string beside the IncomingHl7ReportTemplate reference
        /// at the end, and the class does not keep the two in step.
        /// </summary>
        public string IncomingHl7ReportTemplateId { get; set; }
        public bool IncomingHl7ReportsHaveEmbeddedSignature { get; set; }
        public bool? CompareAcrossFolders { get; set; }
        public bool? CreateDicomInfoDoc { get; set; }
        public bool EnableAutoQc { get; set; }
        public bool EnableAutoAppointmentToStudyMatcher { get; set; }
        /// <summary>
        /// FinalReportLinkingPeriodInMinutes is short?, which caps it at 32767 minutes, about 22.75
        /// days (32767 / 1440). LimitReportLinkingPeriodInDays is a separate short? counted in
        /// days.
        /// </summary>
        public short? FinalReportLinkingPeriodInMinutes { get; set; }
        public string StudyRehydrateMessage { get; set; }
        public bool? PatientsCanRehydrate { get; set; }
        public bool? ReferrerCanRehydrate { get; set; }
        public bool? ShareViewerState { get; set; }
        public int? NumberOfCachedViewerStates { get; set; }
        public short? LimitReportLinkingPeriodInDays { get; set; }
        public bool EnableUserGroups { get; set; }
        /// <summary>
        /// The annotation colour, line width and line shadow are short? values, and this class
        /// attaches no units or ranges to them.
        /// </summary>
        public short? AnnotationColour { get; set; }
        public short? AnnotationLineWidth { get; set; }
        public short? AnnotationLineShadow { get; set; }
        public string SnapshotSeriesDescription { get; set; }
        public bool? AutoSendSnapshot { get; set; }
        public bool AutoAttachAllSnapshots { get; set; }
        public bool? EnableTextOnlyReports { get; set; }
        public bool? EnablePatientSurnameInNotification { get; set; }
        public string ReportFilenameTemplate { get; set; }
        public bool? EnablePollArchiveTier { get; set; }
        public bool AccessPatientsFromTeleradOrgs { get; set; }
        public bool SharePatientsToTeleradOrgs { get; set; }
        public short? DefaultOverlayState { get; set; }
        public short? SmallOverlayState { get; set; }
        public bool EnableRadpairReporting { get; set; }
        public string RadpairApiKey { get; set; }
        public short RadpairEnvironment { get; set; }
        public string RadpairSiteId { get; set; }
        public string RadpairAnonymizationSalt { get; set; }
        public bool AllowRadAssignmentFromTeleradOrgs { get; set; }
        public bool AllowRadAssignmentToTeleradOrgs { get; set; }
        /// <summary>
        /// DonorWorklistThreshold is int?, with no range check in this class.
        /// </summary>
        public int? DonorWorklistThreshold { get; set; }
        public bool IncrementalAccessionNumberPerExam { get; set; }
        public string IheConfig { get; set; }

        /// <summary>
        /// Org and IncomingHl7ReportTemplate have no initializer, so both are null until assigned.
        /// </summary>
        public Org Org { get; set; }
        public OrgHtmlReportTemplate IncomingHl7ReportTemplate { get; set; }
    }
}
