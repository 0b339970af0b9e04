/*
 * Shared definitions for the rest of the program: enums for data categories, log levels, identity
 * providers, months and archive location kinds, a four-field struct of positions and counts, fixed
 * constants for HL7 and DICOM import, and interfaces for reading configuration, resolving data
 * paths, logging and checking whether paths exist. Nothing here has behaviour of its own. The
 * pieces connect through their types: IConfigProvider returns the LogLevel, IdentityProvider and
 * OAuthMatchingCriteria enums, ILogger reads and writes the same LogLevel, and
 * IDataDirectoriesImpl takes a DataDirectoryType to say which kind of data a path is for.
 */
using System;
using System.Collections.Generic;


namespace JaltaVex.Common
{
    /// <summary>
    /// Category passed to the IDataDirectoriesImpl path methods. Members take implicit values 0 to
    /// 11 in declaration order (Documents is 0, Modules is 11), so inserting or reordering members
    /// changes the number behind every later name wherever a value is kept as an integer.
    /// </summary>
    public enum DataDirectoryType
    {
        Documents,
        Reports,
        ESignedReports,
        Volumes,
        Dicoms,
        OrgData,
        HL7,
        AppointmentDocuments,
        DictatedAudio,
        Users,
        Snapshots,
        Modules
    }

    /// <summary>
    /// Mutable value type: assigning it, or reading it out of a list, copies all four fields, so
    /// changing a field on that copy leaves the original untouched. The default instance has every
    /// field at zero. The field names pair a start index in each of two sequences, A and B, with a
    /// count deleted from A and a count inserted from B.
    /// </summary>
    public struct DifferenceItem
    {
        public int StartA;
        public int StartB;
        public int deletedA;
        public int insertedB;
    }

    /// <summary>
    /// default(FieldLengthCheck), and any unassigned field of this type, is PASS because PASS is
    /// the first member and holds 0; TRUNCATE is 1 and FAIL is 2.
    /// </summary>
    public enum FieldLengthCheck { PASS, TRUNCATE, FAIL }

    /// <summary>
    /// Every member is const, so its value is copied into each referencing assembly when that
    /// assembly is compiled; a change made here only reaches another assembly after that assembly
    /// is rebuilt.
    /// </summary>
    public static class HL7DICOMImportConsts
    {
        public const string RESPONSIBLE_SYSTEM_USERNAME = "system";

        public const string DEFAULT_ADDRESS_TYPE = "Home";
        public const string DEFAULT_COUNTRY_CODE = "GB";
        public const int DEFAULT_DURATION = 15;

        /// <summary>
        /// Holds the same text as FALLBACK_PROCEDURE_ID_PREFIX, and the two GENERIC suffixes also
        /// match, but each is a separate constant, so a resource value and a procedure value can be
        /// changed apart without affecting the other.
        /// </summary>
        public const string FALLBACK_RESOURCE_AETITLE_PREFIX = "_DEFAULT";
        /// <summary>
        /// The value ends with a space, so any text appended directly to it is separated from the
        /// prefix by one space.
        /// </summary>
        public const string FALLBACK_SINGLE_MODALITY_RESOURCE_NAME_PREFIX = "Unassigned ";
        public const string FALLBACK_ALL_MODALITIES_RESOURCE_AETITLE_SUFFIX = "GENERIC";
        public const string FALLBACK_ALL_MODALITIES_RESOURCE_NAME = "Default Generic";

        public const string FALLBACK_PROCEDURE_ID_PREFIX = "_DEFAULT";
        /// <summary>
        /// Like the resource name prefix, this ends with a space, so text appended directly to it
        /// reads as a separate word.
        /// </summary>
        public const string FALLBACK_PROCEDURE_NAME_PREFIX = "Unknown ";
        public const string FALLBACK_UNKNOWN_MODALITY_PROCEDURE_ID_SUFFIX = "GENERIC";
        public const string FALLBACK_UNKNOWN_MODALITY_PROCEDURE_NAME = "Default Generic";

        public const string PLACEHOLDER_MODALITY = "_UNKNOWN";

        /// <summary>
        /// Together with MIN_PROCEDURE_ID_SENSIBLE_LENGTH this brackets procedure IDs to between 3
        /// and 16 characters. For scale, _DEFAULT followed by GENERIC is 15 characters, one under
        /// this limit, while _DEFAULT followed by any text longer than eight characters is 17 or
        /// more and exceeds it.
        /// </summary>
        public const int MAX_PROCEDURE_ID_LENGTH = 16;

        public const int MIN_PROCEDURE_ID_SENSIBLE_LENGTH = 3;

        /// <summary>
        /// Declared short, unlike the int procedure ID limit; comparing it with a string Length
        /// promotes it to int, so the narrower type makes no difference to such a check.
        /// </summary>
        public const short MAX_ACCESSION_NUMBER_LENGTH = 100;

        /// <summary>
        /// The retry constants are short, so they convert to int implicitly, but any value above
        /// 32767 would not compile here. If one delay from the 50 to 1500 ms range were waited
        /// before each of 3 retries, the total wait would fall between 150 and 4500 ms.
        /// </summary>
        public const short DEADLOCK_RETRY_LIMIT = 3;
        public const short DEADLOCK_RETRY_DELAY_MIN_MS = 50;
        public const short DEADLOCK_RETRY_DELAY_MAX_MS = 1500;
    }

    /// <summary>
    /// Read-only view of settings: every member is a getter, so consumers can read configuration
    /// through this interface but never set it, and where values come from, and whether they change
    /// between reads, is up to the implementing class. Besides numbers, flags and strings it
    /// returns this file's LogLevel, IdentityProvider and OAuthMatchingCriteria enums, along with
    /// collections and tuples.
    /// </summary>
    public interface IConfigProvider
    {
        bool SkipCertificateError { get; }
        string UploadDirectoryToReplace { get; }
        string UploadDirectory { get; }
        string SecondaryUploadDirectory { get; }
        int WaitForAssociationProcessingIntervalInSec { get; }
        bool EnableWaitForAssociationProcessing { get; }
        int WaitForAssociationProcessingSleepInMilliSec { get; }
        string DownloadDirectory { get; }
        string HL7DownloadDirectory { get; }
        string ForwardDirectory { get; }
        string WebUploadDirectory { get; }
        string ServerTempPath { get; }
        string DictationsAudioStoragePath { get; }
        string GatewayLANTempPath { get; }
        int StudyPriorRetrieveRetryMaxDays { get; }
        string ServerMSIExtractPath { get; }
        string ChromiumExePath { get; }
        string ChromiumExeFlags { get; }
        string WebServerExePath { get; }
        string AuditPath { get; }
        string ProgramsFolderPath { get; }
        string MSIGeneratorExePath { get; }
        string CompressionMimeType { get; }
        string VolumizerExePath { get; }
        string UpdaterExePath { get; }
        string StudyLoadFile { get; }
        string ConfigPath { get; }
        string ConfigOverridesPath { get; }
        bool VolumizerSortByIPPz { get; }
        /// <summary>
        /// Uses the LogLevel enum declared in this file, the same type ILogger.LogLevel holds, so a
        /// configured level can be assigned straight to a logger.
        /// </summary>
        LogLevel LogLevel { get; }
        int MaxStudyResults { get; }
        int MaxListResults { get; }
        int MaxListResultsForSeriesImageQR { get; }
        int CMoveHeartBeatIntervalsInSeconds { get; }
        int TempBlockUserLoginAttempts { get; }
        int TempBlockUserLoginDurationInMinutes { get; }
        string LocalAET { get; }
        bool IsPrivateInstallation { get; }
        bool VolumeTruncationServiceAllowExpansion { get; }
        int VolumeTruncationStudiesToTake { get; }
        int VolumeTruncationServiceDataAgeInDaysByInsertDate { get; }
        int VolumeTruncationServiceDataAgeInDaysByStudyDate { get; }
        int VolumeTruncationServiceDataRelaxAgeInDaysByInsertDate { get; }
        int VolumeTruncationServiceDataAgeInDaysByUpdateDate { get; }
        bool DisableDeleteIntegrityTest { get; }
        bool IsByPassSubscription { get; }
        bool UseExtendedStudyIdentifier { get; }
        int NumberOfVolumizers { get; }
        int NumberOfPostProcessors { get; }
        /// <summary>
        /// The returned dictionaries and lists are mutable collection types; dropping the setter
        /// only prevents replacing the property, not adding or removing entries in the instance a
        /// caller receives.
        /// </summary>
        Dictionary<string, string> PostProcessingStudyDesc { get; }
        Dictionary<string, string> PostProcessingSeriesDesc { get; }
        bool IsLoggerShowPIDAndTID { get; }
        int MaxNumberOfProcessingVolumes { get; }
        int AssociationThresholdForToBigQueue { get; }
        int DelayInSecondsIfVolumizerOverloaded { get; }
        int DicomSendThreadFrequencyInSec { get; }
        int NumberOfDecompressionThreads { get; }
        int NumberOfRenderThreads { get; }
        int NumberOfReformationThreads { get; }
        bool UseExternalZipper { get; }
        bool DisableCreateNewViewerSession { get; }
        bool SMSEnabled { get; }
        string SMSApiAuth { get; }
        int NumberOfRebuildAssignmentThreads { get; }
        int NumberOfBuildArchiveThreads { get; }
        int GetDataThreadPoolParallelism { get; }
        int NumberOfBuildArchiveFileScanThreads { get; }
        int NumberOfBuildArchiveFileCopyThreads { get; }
        int NumberOfRebuildThreads { get; }
        int NumberOfVolumeGenerators { get; }
        int NumberOfAssociateProcessorThreads { get; }
        bool RunAutoDeleteService { get; }
        int SeriesCompressionParallelism { get; }
        int ExportDataJobParallelism { get; }
        int ReportPDFParallelism { get; }
        int StudyFileDeleteParallelism { get; }
        int AMMWaitForStudyReceiveCompleteInSeconds { get; }
        int VolumeTruncationParallelism { get; }
        int BackupSecondaryStorageParallelism { get; }
        int MergeSites { get; }
        bool RunAutoBackupService { get; }
        bool RunAutoSyncService { get; }
        string ImageServerTempFileLocation { get; }
        bool RunSendNotificationService { get; }
        bool RunHealthPortalNotificationsService { get; }
        bool RunHL7ProcessorService { get; }
        bool RunPeerReviewService { get; }
        bool RunTTRAlertService { get; }
        bool RunGRDMgmtService { get; }
        bool IsSendHL7ForTeleradiology { get; }
        bool DisableGRDLock { get; }
        bool GRDSkipPulledMessages { get; }
        bool RunPriorCollectorService { get; }
        bool RunLogsCollectorService { get; }
        bool DeleteTempFilesService { get; }
        bool DisableStudyWatchListService { get; }
        bool DisableAcceptUnexpectedImplicitEncoding { get; }
        bool RunMSIPreLoadService { get; }
        string CurrencyCode { get; }
        string GoogleAnalyticsCode { get; }
        int IISGatewayCallTimeoutInSeconds { get; }
        int NumberOf2DProcessingThreads { get; }
        string PathToOOConverter { get; }
        int NotificationMinutelyInterval { get; }
        string ServerPublicName { get; }
        string ReferrerPortalPublicName { get; }
        string PatientPortalPublicName { get; }
        string RenPublicName { get; }
        string SecondaryRenPublicName { get; }
        string ReportEndPoint { get; }
        string ServerUriScheme { get; }
        string ServerUriAddress { get; }
        string WebServerLocation { get; }
        string RenUriAddress { get; }
        bool IsGridCentralNode { get; }
        bool IsAlwaysUseSeriesDateAsStudyDateIfNull { get; }
        bool IsGridProcessMessagesDisabled { get; }
        bool IsInMemoryDecompressionOfIncomingDataEnabled { get; }
        bool IsGridPublishMessagesEnabled { get; }
        bool IsGridPriorManagementEnabled { get; }
        bool IsGridPullMessagesEnabled { get; }
        bool DisableCMPatientIDCheck { get; }
        bool IsRelaxedNameMatching { get; }
        string GRDMessageVersion { get; }
        string ServerDomainName { get; }
        bool UseTempFolderForVolumization { get; }
        bool AutoDeleteDryRun { get; }
        int OrphanedRecordsDeleteBatchSize { get; }
        int OrphanedRecordsCommandTimeoutSeconds { get; }
        int LocalNodeDeleteDateType { get; }
        string DotNetVer { get; }
        bool SaveEmailCopy { get; }
        bool AcceptUploadedAssociationsAsTrueIfStudyOUIDIsNull { get; }
        bool SLGPURenderingDisabled { get; }
        int NumberOfInsertImagesThreads { get; }
        int NumberOfCheckDeletionThreads { get; }
        int NumberOfAssociationDeletionThreads { get; }
        bool DisableUnprocessedStudiesStatusThread { get; }
        bool DisableLogicalVolumizationThread { get; }
        bool UseGRDCustomBinding { get; }
        bool CompressArchive { get; }
        bool DICOMQRServiceEnabled { get; }
        bool AssociationServiceEnabled { get; }
        bool LogicalVolumeServiceEnabled { get; }
        bool CoreVolumeServiceEnabled { get; }
        bool PostProcessingServiceEnabled { get; }
        bool ModuleServiceEnabled { get; }
        bool EnableVolumeTruncationService { get; }
        bool XMLStudyInfoDumpServiceEnabled { get; }
        bool HL7SendReceiveServiceEnabled { get; }
        int TopHL7MessagesToBeRetrieved { get; }
        int DeleteDelay { get; }
        bool CDViewersEnabled { get; }
        string CDViewersPath { get; }
        bool ZipDataCheckerEnabled { get; }
        bool DeviceFingerPrintingEnabled { get; }
        bool UseMemoryStreamDicomSave { get; }
        bool RoleRestrictiveAssignEnabled { get; }
        int MultiThreadedDownloadChunkSizeKB { get; }
        int MultiThreadedDownloadParallelism { get; }
        int MultiThreadedUploadChunkSizeKB { get; }
        int MultiThreadedUploadChunkMergeParallelism { get; }
        int MultiThreadedUploadParallelism { get; }
        int MultiThreadedUploadRetries { get; }
        bool BackupSecondaryStorageEnabled { get; }
        bool BSSSeriesCheckEnabled { get; }
        bool MergeSitesRealRun { get; }
        string InstallDirectory { get; }
        bool IsSkipCoreVolumization { get; }
        bool IsOnlyTruncateVolumeIfFileExists { get; }
        int BackupSecondaryStorageNonPermanentArchiveDeleteDelayInDays { get; }
        bool BackupSecondaryStorageDeletionEnabled { get; }
        int PreloaderPingParallelism { get; }
        bool IsMSIServiceHostIPv6 { get; }
        long MasterAuthPin { get; }
        int MSIMessageSizeInMB { get; }
        bool UseMemoryMapFileMSIMessagePassing { get; }
        Archive ArchiveAzureCloudBackup { get; }
        Archive ArchiveS3CloudBackup { get; }
        ADConnectionSettings ADConnectionSettings { get; }
        bool SkipLogDirectoryRecreate { get; }
        bool DisableDBTransaction { get; }
        bool AllowAttachHL7OldDocs { get; }
        bool UpdateHL7XPN { get; }
        bool MSIRestoreSessions { get; }
        string LocalAuthKey { get; }
        string EnableStudyChat { get; }
        string EnableOrgReports { get; }
        bool PrintBatchJobs { get; }
        bool FileMD5CheckEnabled { get; }
        float MaxSRSizeInMB { get; }
        int AzureBackupPrioritizeStudiesDaysFromNow { get; }
        int S3BackupPrioritizeStudiesDaysFromNow { get; }
        bool UsePlainPasswordMatching { get; }
        IdentityProvider IdentityProvider { get; }
        bool EnableSingleSignOn { get; }
        OAuthMatchingCriteria OAuthMatchingCriteria { get; }
        string OAuthRedirect { get; }
        string OAuthServerLogin { get; }
        string SamlIssuer { get; }
        string SamlServer { get; }
        string SamlServerMetaDataUrl { get; }
        string SamlServerCertificate { get; }
        int ATNASyslogServiceInterval { get; }
        bool ATNASyslogEnabled { get; }
        bool ATNASyslogMessageType { get; }
        string OAuthServer { get; }
        string OAuthClientId { get; }
        string OAuthClientSecret { get; }
        bool ConcordFaxEnabled { get; }
        string ConcordFaxTokenEndpoint { get; }
        string ConcordFaxAPIEndpoint { get; }
        string ConcordFaxClientId { get; }
        bool HL7PatientQueryEnabled { get; }
        CustomEmailAccount CustomEmailAccount { get; }
        string ReferrerPortalURL { get; }
        /// <summary>
        /// The getter returns a DateTime, so the yyyyMMdd in the name describes no format of the
        /// returned value, which carries a date and time like any other DateTime.
        /// </summary>
        DateTime IgnoreCompressionErrorBeforeThisDateyyyyMMdd { get; }
        string PPSupportEmail { get; }
        string PPSupportPhone { get; }
        string PPShareURL { get; }
        string GatewayMSIAet { get; }
        (int end, int start) GatewayMSIPortRange { get; }
        string VolumeTempFolder { get; }
        bool DisableBucketNameCheck { get; }
        int EmptyMSIWorkingSetIntervalInMin { get; }
        string UniservDocPullURL { get; }
        string TempGWSDataPath { get; }
        int PrintRISOrderProcessingLogInSeconds { get; }
        bool UseDBTransactionInInsertOrUpdateRISAppointment { get; }
        bool PreloadStudySwapDriveMode { get; }
        long PreloadStudySwapDriveModeFreeVirtualMemoryKB { get; }
        long PreloadStudySwapDriveModeFreePhysicalMemoryKB { get; }
        int StudyOrgArchiveBackupServiceParallelism { get; }
        bool StudyOrgArchiveBackupServiceEnabled { get; }
        int StudyOrgArchiveBackupDownloadParallelism { get; }
        bool StudyOrgArchiveBackupDeletionServiceEnabled { get; }
        int S3ThreadPoolMaxNumberOfThreads { get; }

        bool EnablePullGridSynchronisation { get; }
        int DefaultConnectionLimit { get; }
        int GridSyncUploadParallelismStudySplit { get; }
        int GridBackupParallelismStudySplit { get; }
        int GridSyncDownloadParallelismStudySplit { get; }
        int GridBackupParallelismSmall { get; }
        int GridBackupParallelismMedium { get; }
        int GridBackupParallelismLarge { get; }
        bool EnableMultiPartWebDownload { get; }
        int GridSyncParallelismUploadSmall { get; }
        int GridSyncParallelismUploadMedium { get; }
        int GridSyncParallelismUploadLarge { get; }
        int GridSyncParallelismDownloadSmall { get; }
        int GridSyncParallelismDownloadMedium { get; }
        int GridSyncParallelismDownloadLarge { get; }
        int GridPriorRetrieveParallelismDownloadSmall { get; }
        int GridPriorRetrieveParallelismDownloadMedium { get; }
        int GridPriorRetrieveParallelismDownloadLarge { get; }
        int MaxNumberOfImagesForSmallUploadJob { get; }
        int MaxNumberOfImagesForMediumUploadJob { get; }
        int MaxGridUploadImages { get; }

        int RemoteStudyQueryTimeoutInMs { get; }
        bool EnableImprovedGalmeRenPermissionsChecking { get; }
        bool EnableAccessibilityStatement { get; }
        bool OmitTraceFromGatewayUnreachableLog { get;  }
        bool TrustSeriesCompressionState { get; }
        /// <summary>
        /// Typed uint here and at NumberOfCoreTruncatedVolumeLoadingThreads, so these counts cannot
        /// be negative, unlike the int thread and parallelism counts elsewhere in this interface.
        /// </summary>
        uint NumberOfCoreLoadingThreads { get; }
        bool WaitForVolumeToBeProcessed { get; }
        int SendEmailRetries { get; }      
        bool MSIIgnoreTruncatedVolume { get; }
        int JaltaVexInternalClientTokenValidPeriodInSec { get; }
        bool DisableJaltaVexInternalClientTokenCheck { get; }
        string JaltaVexInternalClientSecret { get; }
        string JaltaVexInternalServiceIssuer { get; }
        string NexusJwtSecret { get; }
        int NexusJwtTokenLifetimeSeconds { get; }
        double NexusJwtClockSkewScale { get; }
        bool SkipMailServerCertificateValidation { get; }
        bool SkipMailServerCertificateRevocationCheck { get; }
        int MSISessionExpireTimeInSeconds { get; }
        string WadoUrl { get; }

        string IHEInvokeImageDisplayUrlSigningKey { get; }
        int IHEInvokeImageDisplayUrlSigningClockSkewInMin { get; }
        int IHEInvokeImageDisplayUrlSigningValidDurationInMin { get; }
        bool DisableIHEInvokeImageDisplayUrlSignatureCheck { get; }
        bool EnableIHEInvokeImageDisplay { get; }
        bool SkipStudyOrgArchiveBackupDownloadCheck { get; }
        bool StorageCommitServiceEnabled { get; }
        bool ContinuousAllocationServiceEnabled { get; }
        int ContinuousAllocationMaxLookaheadDays { get; }
        int ContinuousAllocationLookbackDays { get; }

        int StorageCommitCheckIntervalMinutes { get; }
        int StorageCommitTimeOutMinutes { get; }
        int StorageCommitRequestsToProcess { get; }
        DateTime SMSScheduleSendTime { get; }
        bool SMSExamReminderEnabled { get; }
        int MaxStreamingResponseSizeKB { get; }
        Prefetch2DImageResponseMode Prefetch2DImageResponseModes { get; }
        int Prefetch2DImageResponseThreads { get; }
        int MSIDiskCacheMinSizeMB { get; }
        int FoDicomDirStackSizeInMB { get; }
        int MaxLinesToReturnForGatewayLogFiles { get; }
        int NumberOfBackgroundVolumeLoadThreads { get; }
        string StudyStatusHL7TemplateName { get; }
        int JwtDefaultSessionMaxActivityInMin { get; }
        int MaxNumberOfIsolatedImagesInSeries { get; }
        string CardiacTimeSeriesDesc { get; }
        bool DisableVolumizerStudyWatchList { get; }
        int VolumizerStudyWatchListTimerSeconds { get; }
        uint NumberOfCoreTruncatedVolumeLoadingThreads { get; }
        bool PreferLocalNodeEnabled { get; }
        bool UseDBPreferredArchive { get; }
        bool CheckAndCorrectPreferredArchive { get; }
        bool EnableStorageTierManagementService { get; }
        int StorageTierManangementStudiesToTake { get; }
        int StorageTierManagementServiceParallelism { get; }
        int StorageTierManagementServiceInterval { get; }
        int StorageTierPollingServiceIntervalInSeconds { get; }
        Dictionary<string, List<string>> AcceptableDocumentUploadFileTypes { get; }
        int ModalitySampleLimit { get; }
        bool AlwaysOverwriteDicomWithDB { get; }
        bool StudyOrgArchiveS3MigrationServiceEnabled { get; }
        int StudyOrgArchiveS3MigrationServiceParallelism { get; }
        int CMRetrievePollInterval_ms { get; }
        int CMRetrieveTimeout_sec { get; }
        int CMRetrieveGatewayTimeout_sec { get; }
        int CMRetrieveGatewayUploadTimeout_sec { get; }
        int AutoRefreshPollInterval_sec { get; }
        bool DisablePermissionsSessionCache { get; }
        DateTime StudyOrgArchiveS3MigrationEarliestStudyInsertDate { get; }
        bool DisableVolGWFoDicom { get; }
        bool EnableFoDicomLogging { get; }
        string Linq2DBConnectionStringName { get; }
        string BlobStorageEventHandlerToken { get; }
        string StudyOrgArchiveBackupAzureTier { get; }
        (DateTime Minimum, DateTime Maximum) StudyOrgArchiveBackupStDateRange { get; }
        (DateTime Minimum, DateTime Maximum) StudyOrgArchiveBackupInsertDateRange { get; }
        string StudyOrgArchiveBackupAccessionNumberSuffix { get; }
        string StudyOrgArchiveBackupMode { get; }
        bool ProcessBlobTierChangeEventServiceEnabled { get; }
        int ProcessBlobTierChangeEventServiceNumberOfEventsToTake { get; }
        int ProcessBlobTierChangeEventServiceIntervalInSeconds { get; }
        int NumberOfJobsProcessors { get; }
        bool EnableHTB { get; }
        int HTBLength { get; }
        bool SCOTTimerServiceEnabled { get; }
        int SCOTCheckIntervalSeconds { get; }
        int SCOTMaxItemsToProcess { get; }
        string SCOTAdditionalTags { get; }
        bool ForceTruncateToDBVolume { get; }
        bool FoDicomNullUIMitigation { get; }
        int PathologyPixelDataCacheSize { get; }
        int PathologyResponseCacheSize { get; }
        bool DisablePathologyViewer { get; }
        float PathologyLQRatio { get; }
        float PathologyHQRatio { get; }
        bool StorageTierPollingServiceEnabled { get; }
        bool RehydrationNotificationServiceEnabled { get; }
        int RehydrationNotificationServiceIntervalInSeconds { get; }
        int WcfTimingSlowThresholdInMs { get; }
        double WcfTimingFlushIntervalHours { get; }
        MultipleArchives ArchivePrimaryPaths { get; }
        MultipleArchives ArchiveBackupPaths { get; }
        MultipleArchives ArchiveDeletePaths { get; }
        MultipleArchives ArchiveCompressPaths { get; }
        int PrimaryVolumeArchiveIndex { get; }
        List<DicomInfo> DicomListerInformation { get; }
        int NumberOfDicomSendRetries { get; }
        int ParallelSendThreads { get; }
        int SecondsToSleepWhenDicomSendFailed { get; }
        string AzureCloudBlobStorageConnectionString { get; }
        string S3CloudBlobStorageConnectionString { get; }
        int NumberOfPreLoadEmptyMSI { get; }
        long MaxNumberOfGridMessagesBeforeStopPulling { get; }
    }

    /// <summary>
    /// Resolves paths against a set of archive locations. Both path methods take a relative path,
    /// an isFile flag saying whether that path names a file or a directory, and a DataDirectoryType
    /// for the kind of data. preferredArchive is optional and null when omitted, so callers may
    /// pass only the first five arguments.
    /// </summary>
    public interface IDataDirectoriesImpl
    {
        string GetAvailablePath(MultipleArchives archivePaths, string relPath, bool isFile, DataDirectoryType type, bool ignoreDefault, Archive preferredArchive = null);
        /// <summary>
        /// Returns one bool for the whole set of archive paths, not a separate result for each
        /// path.
        /// </summary>
        bool CheckAccess(MultipleArchives archivePaths);
        string GetAvailableBasePath(MultipleArchives archivePaths, string relPath, bool isFile, DataDirectoryType type);
    }

    /// <summary>
    /// Logging contract keyed on LogLevel, whose level can be both read and changed at run time
    /// through the settable property. Message is typed object, so callers can pass any value,
    /// including null, and turning it into text is left to the implementing class.
    /// </summary>
    public interface ILogger
    {
        LogLevel LogLevel { get; set; }
        void Log (LogLevel Level, object Message);
        /// <summary>
        /// A settable delegate taking a string and a DateTime; like any delegate property it is
        /// null until assigned, so code that invokes it needs a null check or ?.Invoke.
        /// </summary>
        Action<string, DateTime> OnException { get; set; }
        void Close();
    }

    /// <summary>
    /// Puts file and directory existence checks behind an interface, so code that takes an
    /// IPathExistsProvider can be handed an implementation that answers without touching the disk.
    /// </summary>
    public interface IPathExistsProvider
    {
        bool FileExists(string filePath);
        bool DirectoryExists(string dirPath);
    }

    /// <summary>
    /// LocalDB is the zero member, so default(IdentityProvider), and any unassigned value of this
    /// type, means LocalDB; OAuth is 1 and Saml is 2.
    /// </summary>
    public enum IdentityProvider
    {
        LocalDB,
        OAuth,
        Saml
    }

    /// <summary>
    /// Values rise in declaration order: All is 0, Debug 1, Info 2, Warn 3, Error 4, Fatal 5, None
    /// 6. Because of that, a threshold test such as level &gt;= LogLevel.Warn matches Warn, Error,
    /// Fatal and None, and inserting a member in the middle shifts every later value.
    /// </summary>
    public enum LogLevel
    {
        All,
        Debug,
        Info,
        Warn,
        Error,
        Fatal,
        None
    }

    /// <summary>
    /// Backed by ushort with All at 0, so January is 1 and December is 12, the same numbering as
    /// DateTime.Month; for a date in March, (Month)date.Month gives Month.March, and a cast of 0
    /// gives All rather than an error.
    /// </summary>
    public enum Month : ushort
    {
        All,
        January,
        February,
        March,
        April,
        May,
        June,
        July,
        August,
        September,
        October,
        November,
        December
    }

    /// <summary>
    /// Subject is the zero member, so an unassigned value of this type means Subject; Email is 1.
    /// </summary>
    public enum OAuthMatchingCriteria
    {
        Subject,
        Email
    }

    /// <summary>
    /// Local is 0, S3 is 1 and Azure is 2, so an unassigned value of this type means Local.
    /// </summary>
    public enum OrgArchiveLocationInfoType
    {
        Local,
        S3,
        Azure
    }
}
