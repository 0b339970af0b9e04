/*
 * Exposes the application's configuration settings through the IConfigProvider interface by
 * forwarding each property read to the static member of the same name on ConfigHolder. Every
 * getter is expression-bodied, so ConfigHolder is consulted again on each access rather than once
 * when the provider is built. The provider holds no state of its own. Any number of instances
 * therefore report identical values, and a caller always sees whatever ConfigHolder returns at the
 * moment of the read. Code written against IConfigProvider rather than against ConfigHolder can be
 * handed a different implementation of the interface without changing any call sites.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Common;

/// <summary>
/// The class declares no fields and no constructor, so creating one costs nothing and imposes no
/// initialisation order of its own. Every getter reaches into ConfigHolder, though, so whatever
/// setup ConfigHolder needs must be complete before the first property of any instance is read.
/// </summary>
public class ConfigProvider : IConfigProvider
{
    /// <summary>
    /// Boolean settings come back exactly as ConfigHolder reports them. This class applies no
    /// default and no presence check, so from here a false reading cannot be told apart from a
    /// setting that ConfigHolder defaulted.
    /// </summary>
    public bool SkipCertificateError => ConfigHolder.SkipCertificateError;

    /// <summary>
    /// Directory and path settings are returned as strings without normalisation, existence checks
    /// or separator handling. A caller that joins one with a file name gets a correct separator
    /// from Path.Combine whether or not the stored value ends in one, which plain string
    /// concatenation does not guarantee.
    /// </summary>
    public string UploadDirectoryToReplace => ConfigHolder.UploadDirectoryToReplace;

    public string UploadDirectory => ConfigHolder.UploadDirectory;

    public string SecondaryUploadDirectory => ConfigHolder.SecondaryUploadDirectory;

    /// <summary>
    /// Integer intervals pass through unchanged, so zero or a negative number reaches the caller as
    /// is; nothing here clamps the range. Converting a seconds value to milliseconds means
    /// multiplying by 1000, so a setting of 5 becomes 5000.
    /// </summary>
    public int WaitForAssociationProcessingIntervalInSec => ConfigHolder.WaitForAssociationProcessingIntervalInSec;

    public bool EnableWaitForAssociationProcessing => ConfigHolder.EnableWaitForAssociationProcessing;

    /// <summary>
    /// Being an int, a millisecond setting can be at most int.MaxValue, 2,147,483,647 ms, which is
    /// just under 25 days. That is also the largest finite timeout the int overload of Thread.Sleep
    /// accepts.
    /// </summary>
    public int WaitForAssociationProcessingSleepInMilliSec => ConfigHolder.WaitForAssociationProcessingSleepInMilliSec;

    public string DownloadDirectory => ConfigHolder.DownloadDirectory;

    public string HL7DownloadDirectory => ConfigHolder.HL7DownloadDirectory;

    public string ForwardDirectory => ConfigHolder.ForwardDirectory;

    public string WebUploadDirectory => ConfigHolder.WebUploadDirectory;

    public string ServerTempPath => ConfigHolder.ServerTempPath;

    public string DictationsAudioStoragePath => ConfigHolder.DictationsAudioStoragePath;

    public string GatewayLANTempPath => ConfigHolder.GatewayLANTempPath;

    /// <summary>
    /// A day count like this is typically applied with DateTime.AddDays, which takes a double. No
    /// sign check happens here, so a negative setting would move a date backwards rather than
    /// forwards.
    /// </summary>
    public int StudyPriorRetrieveRetryMaxDays => ConfigHolder.StudyPriorRetrieveRetryMaxDays;

    public string ServerMSIExtractPath => ConfigHolder.ServerMSIExtractPath;

    public string ChromiumExePath => ConfigHolder.ChromiumExePath;

    /// <summary>
    /// The flags are delivered as one string. Splitting them into separate command-line arguments,
    /// if that is needed, is left to whichever caller launches the process.
    /// </summary>
    public string ChromiumExeFlags => ConfigHolder.ChromiumExeFlags;

    public string WebServerExePath => ConfigHolder.WebServerExePath;

    public string AuditPath => ConfigHolder.AuditPath;

    public string ProgramsFolderPath => ConfigHolder.ProgramsFolderPath;

    public string MSIGeneratorExePath => ConfigHolder.MSIGeneratorExePath;

    public string CompressionMimeType => ConfigHolder.CompressionMimeType;

    public string VolumizerExePath => ConfigHolder.VolumizerExePath;

    public string UpdaterExePath => ConfigHolder.UpdaterExePath;

    public string StudyLoadFile => ConfigHolder.StudyLoadFile;

    /// <summary>
    /// This getter and the one below only return path strings. Deciding which file takes
    /// precedence, and when either file is read, happens outside this class.
    /// </summary>
    public string ConfigPath => ConfigHolder.ConfigPath;

    public string ConfigOverridesPath => ConfigHolder.ConfigOverridesPath;

    public bool VolumizerSortByIPPz => ConfigHolder.VolumizerSortByIPPz;

    /// <summary>
    /// An enum-typed setting can still hold a numeric value that has no named member, and such a
    /// value would pass through this getter untouched. Callers that switch on it need a default
    /// branch.
    /// </summary>
    public LogLevel LogLevel => ConfigHolder.LogLevel;

    /// <summary>
    /// The three result limits that start here are read independently. Nothing in this class
    /// relates them, so MaxListResults may be larger or smaller than MaxStudyResults.
    /// </summary>
    public int MaxStudyResults => ConfigHolder.MaxStudyResults;

    public int MaxListResults => ConfigHolder.MaxListResults;

    public int MaxListResultsForSeriesImageQR => ConfigHolder.MaxListResultsForSeriesImageQR;

    public int CMoveHeartBeatIntervalsInSeconds => ConfigHolder.CMoveHeartBeatIntervalsInSeconds;

    /// <summary>
    /// The attempt count and the block duration below are separate settings with no cross-check. A
    /// duration of 0 or an attempt count of 0 is handed to callers exactly as ConfigHolder supplies
    /// it.
    /// </summary>
    public int TempBlockUserLoginAttempts => ConfigHolder.TempBlockUserLoginAttempts;

    public int TempBlockUserLoginDurationInMinutes => ConfigHolder.TempBlockUserLoginDurationInMinutes;

    /// <summary>
    /// Identifier strings such as this one are returned without any length or character validation
    /// in this class.
    /// </summary>
    public string LocalAET => ConfigHolder.LocalAET;

    public bool IsPrivateInstallation => ConfigHolder.IsPrivateInstallation;

    public bool VolumeTruncationServiceAllowExpansion => ConfigHolder.VolumeTruncationServiceAllowExpansion;

    public int VolumeTruncationStudiesToTake => ConfigHolder.VolumeTruncationStudiesToTake;

    public int VolumeTruncationServiceDataAgeInDaysByInsertDate => ConfigHolder.VolumeTruncationServiceDataAgeInDaysByInsertDate;

    public int VolumeTruncationServiceDataAgeInDaysByStudyDate => ConfigHolder.VolumeTruncationServiceDataAgeInDaysByStudyDate;

    public int VolumeTruncationServiceDataRelaxAgeInDaysByInsertDate => ConfigHolder.VolumeTruncationServiceDataRelaxAgeInDaysByInsertDate;

    public int VolumeTruncationServiceDataAgeInDaysByUpdateDate => ConfigHolder.VolumeTruncationServiceDataAgeInDaysByUpdateDate;

    public bool DisableDeleteIntegrityTest => ConfigHolder.DisableDeleteIntegrityTest;

    public bool IsByPassSubscription => ConfigHolder.IsByPassSubscription;

    public bool UseExtendedStudyIdentifier => ConfigHolder.UseExtendedStudyIdentifier;

    /// <summary>
    /// Worker counts are returned raw. If a count is assigned to
    /// ParallelOptions.MaxDegreeOfParallelism, a value of 0 makes that setter throw
    /// ArgumentOutOfRangeException, while -1 means no limit.
    /// </summary>
    public int NumberOfVolumizers => ConfigHolder.NumberOfVolumizers;

    public int NumberOfPostProcessors => ConfigHolder.NumberOfPostProcessors;

    /// <summary>
    /// Dictionary&lt;string, string&gt; is a mutable type, and its keys compare case-sensitively
    /// unless it was built with another comparer. Concurrent reads of a Dictionary are supported,
    /// but writing to it while other threads read is not.
    /// </summary>
    public Dictionary<string, string> PostProcessingStudyDesc => ConfigHolder.PostProcessingStudyDesc;

    public Dictionary<string, string> PostProcessingSeriesDesc => ConfigHolder.PostProcessingSeriesDesc;

    public bool IsLoggerShowPIDAndTID => ConfigHolder.IsLoggerShowPIDAndTID;

    public int MaxNumberOfProcessingVolumes => ConfigHolder.MaxNumberOfProcessingVolumes;

    /// <summary>
    /// Thresholds and delays in this stretch are independent ints. This class enforces no ordering
    /// between them and no minimum for any of them.
    /// </summary>
    public int AssociationThresholdForToBigQueue => ConfigHolder.AssociationThresholdForToBigQueue;

    public int DelayInSecondsIfVolumizerOverloaded => ConfigHolder.DelayInSecondsIfVolumizerOverloaded;

    public int DicomSendThreadFrequencyInSec => ConfigHolder.DicomSendThreadFrequencyInSec;

    public int NumberOfDecompressionThreads => ConfigHolder.NumberOfDecompressionThreads;

    public int NumberOfRenderThreads => ConfigHolder.NumberOfRenderThreads;

    public int NumberOfReformationThreads => ConfigHolder.NumberOfReformationThreads;

    public bool UseExternalZipper => ConfigHolder.UseExternalZipper;

    public bool DisableCreateNewViewerSession => ConfigHolder.DisableCreateNewViewerSession;

    public bool SMSEnabled => ConfigHolder.SMSEnabled;

    public string SMSApiAuth => ConfigHolder.SMSApiAuth;

    public int NumberOfRebuildAssignmentThreads => ConfigHolder.NumberOfRebuildAssignmentThreads;

    public int NumberOfBuildArchiveThreads => ConfigHolder.NumberOfBuildArchiveThreads;

    /// <summary>
    /// Parallelism settings come back unchanged, exactly like the thread counts above. Whether a
    /// caller treats 0 or a negative number as "off", "unlimited" or an error is decided where the
    /// value is used.
    /// </summary>
    public int GetDataThreadPoolParallelism => ConfigHolder.GetDataThreadPoolParallelism;

    public int NumberOfBuildArchiveFileScanThreads => ConfigHolder.NumberOfBuildArchiveFileScanThreads;

    public int NumberOfBuildArchiveFileCopyThreads => ConfigHolder.NumberOfBuildArchiveFileCopyThreads;

    public int NumberOfRebuildThreads => ConfigHolder.NumberOfRebuildThreads;

    public int NumberOfVolumeGenerators => ConfigHolder.NumberOfVolumeGenerators;

    public int NumberOfAssociateProcessorThreads => ConfigHolder.NumberOfAssociateProcessorThreads;

    public bool RunAutoDeleteService => ConfigHolder.RunAutoDeleteService;

    public int SeriesCompressionParallelism => ConfigHolder.SeriesCompressionParallelism;

    public int ExportDataJobParallelism => ConfigHolder.ExportDataJobParallelism;

    public int ReportPDFParallelism => ConfigHolder.ReportPDFParallelism;

    public int StudyFileDeleteParallelism => ConfigHolder.StudyFileDeleteParallelism;

    /// <summary>
    /// A wait expressed in seconds converts to a TimeSpan with TimeSpan.FromSeconds. For example, a
    /// setting of 120 gives a two-minute span.
    /// </summary>
    public int AMMWaitForStudyReceiveCompleteInSeconds => ConfigHolder.AMMWaitForStudyReceiveCompleteInSeconds;

    public int VolumeTruncationParallelism => ConfigHolder.VolumeTruncationParallelism;

    public int BackupSecondaryStorageParallelism => ConfigHolder.BackupSecondaryStorageParallelism;

    public int MergeSites => ConfigHolder.MergeSites;

    public bool RunAutoBackupService => ConfigHolder.RunAutoBackupService;

    public bool RunAutoSyncService => ConfigHolder.RunAutoSyncService;

    public string ImageServerTempFileLocation => ConfigHolder.ImageServerTempFileLocation;

    public bool RunSendNotificationService => ConfigHolder.RunSendNotificationService;

    public bool RunHealthPortalNotificationsService => ConfigHolder.RunHealthPortalNotificationsService;

    public bool RunHL7ProcessorService => ConfigHolder.RunHL7ProcessorService;

    public bool RunPeerReviewService => ConfigHolder.RunPeerReviewService;

    public bool RunTTRAlertService => ConfigHolder.RunTTRAlertService;

    public bool RunGRDMgmtService => ConfigHolder.RunGRDMgmtService;

    public bool IsSendHL7ForTeleradiology => ConfigHolder.IsSendHL7ForTeleradiology;

    public bool DisableGRDLock => ConfigHolder.DisableGRDLock;

    public bool GRDSkipPulledMessages => ConfigHolder.GRDSkipPulledMessages;

    public bool RunPriorCollectorService => ConfigHolder.RunPriorCollectorService;

    public bool RunLogsCollectorService => ConfigHolder.RunLogsCollectorService;

    public bool DeleteTempFilesService => ConfigHolder.DeleteTempFilesService;

    public bool DisableStudyWatchListService => ConfigHolder.DisableStudyWatchListService;

    public bool DisableAcceptUnexpectedImplicitEncoding => ConfigHolder.DisableAcceptUnexpectedImplicitEncoding;

    public bool RunMSIPreLoadService => ConfigHolder.RunMSIPreLoadService;

    /// <summary>
    /// Codes and identifiers like this are plain strings. No format or list check is applied here,
    /// so an empty string reaches callers unchanged.
    /// </summary>
    public string CurrencyCode => ConfigHolder.CurrencyCode;

    public string GoogleAnalyticsCode => ConfigHolder.GoogleAnalyticsCode;

    /// <summary>
    /// A timeout of 30 here becomes TimeSpan.FromSeconds(30) or 30000 ms, depending on which API
    /// the caller passes it to. Either way, the conversion happens in the caller.
    /// </summary>
    public int IISGatewayCallTimeoutInSeconds => ConfigHolder.IISGatewayCallTimeoutInSeconds;

    public int NumberOf2DProcessingThreads => ConfigHolder.NumberOf2DProcessingThreads;

    public string PathToOOConverter => ConfigHolder.PathToOOConverter;

    public int NotificationMinutelyInterval => ConfigHolder.NotificationMinutelyInterval;

    public string ServerPublicName => ConfigHolder.ServerPublicName;

    public string ReferrerPortalPublicName => ConfigHolder.ReferrerPortalPublicName;

    public string PatientPortalPublicName => ConfigHolder.PatientPortalPublicName;

    public string RenPublicName => ConfigHolder.RenPublicName;

    public string SecondaryRenPublicName => ConfigHolder.SecondaryRenPublicName;

    public string ReportEndPoint => ConfigHolder.ReportEndPoint;

    /// <summary>
    /// The scheme and the address below are separate strings. A caller building a URI from them,
    /// for example with UriBuilder(scheme, host), has to combine the two itself.
    /// </summary>
    public string ServerUriScheme => ConfigHolder.ServerUriScheme;

    public string ServerUriAddress => ConfigHolder.ServerUriAddress;

    public string WebServerLocation => ConfigHolder.WebServerLocation;

    public string RenUriAddress => ConfigHolder.RenUriAddress;

    public bool IsGridCentralNode => ConfigHolder.IsGridCentralNode;

    public bool IsAlwaysUseSeriesDateAsStudyDateIfNull => ConfigHolder.IsAlwaysUseSeriesDateAsStudyDateIfNull;

    public bool IsGridProcessMessagesDisabled => ConfigHolder.IsGridProcessMessagesDisabled;

    public bool IsInMemoryDecompressionOfIncomingDataEnabled => ConfigHolder.IsInMemoryDecompressionOfIncomingDataEnabled;

    public bool IsGridPublishMessagesEnabled => ConfigHolder.IsGridPublishMessagesEnabled;

    public bool IsGridPriorManagementEnabled => ConfigHolder.IsGridPriorManagementEnabled;

    public bool IsGridPullMessagesEnabled => ConfigHolder.IsGridPullMessagesEnabled;

    public bool DisableCMPatientIDCheck => ConfigHolder.DisableCMPatientIDCheck;

    public bool IsRelaxedNameMatching => ConfigHolder.IsRelaxedNameMatching;

    public string GRDMessageVersion => ConfigHolder.GRDMessageVersion;

    public string ServerDomainName => ConfigHolder.ServerDomainName;

    public bool UseTempFolderForVolumization => ConfigHolder.UseTempFolderForVolumization;

    public bool AutoDeleteDryRun => ConfigHolder.AutoDeleteDryRun;

    /// <summary>
    /// Batch sizes and command timeouts are passed through unchanged. A batch size of 0 would reach
    /// whatever loop uses it without any guard here.
    /// </summary>
    public int OrphanedRecordsDeleteBatchSize => ConfigHolder.OrphanedRecordsDeleteBatchSize;

    public int OrphanedRecordsCommandTimeoutSeconds => ConfigHolder.OrphanedRecordsCommandTimeoutSeconds;

    public int LocalNodeDeleteDateType => ConfigHolder.LocalNodeDeleteDateType;

    /// <summary>
    /// The value is a string, so ordering two such values with ordinal comparison puts "10" before
    /// "9". Version.Parse gives numeric ordering instead, but it throws on text that is not a
    /// version.
    /// </summary>
    public string DotNetVer => ConfigHolder.DotNetVer;

    public bool SaveEmailCopy => ConfigHolder.SaveEmailCopy;

    public bool AcceptUploadedAssociationsAsTrueIfStudyOUIDIsNull => ConfigHolder.AcceptUploadedAssociationsAsTrueIfStudyOUIDIsNull;

    public bool SLGPURenderingDisabled => ConfigHolder.SLGPURenderingDisabled;

    public int NumberOfInsertImagesThreads => ConfigHolder.NumberOfInsertImagesThreads;

    public int NumberOfCheckDeletionThreads => ConfigHolder.NumberOfCheckDeletionThreads;

    public int NumberOfAssociationDeletionThreads => ConfigHolder.NumberOfAssociationDeletionThreads;

    public bool DisableUnprocessedStudiesStatusThread => ConfigHolder.DisableUnprocessedStudiesStatusThread;

    public bool DisableLogicalVolumizationThread => ConfigHolder.DisableLogicalVolumizationThread;

    public bool UseGRDCustomBinding => ConfigHolder.UseGRDCustomBinding;

    public bool CompressArchive => ConfigHolder.CompressArchive;

    public bool DICOMQRServiceEnabled => ConfigHolder.DICOMQRServiceEnabled;

    public bool AssociationServiceEnabled => ConfigHolder.AssociationServiceEnabled;

    public bool LogicalVolumeServiceEnabled => ConfigHolder.LogicalVolumeServiceEnabled;

    public bool CoreVolumeServiceEnabled => ConfigHolder.CoreVolumeServiceEnabled;

    public bool PostProcessingServiceEnabled => ConfigHolder.PostProcessingServiceEnabled;

    public bool ModuleServiceEnabled => ConfigHolder.ModuleServiceEnabled;

    public bool EnableVolumeTruncationService => ConfigHolder.EnableVolumeTruncationService;

    public bool XMLStudyInfoDumpServiceEnabled => ConfigHolder.XMLStudyInfoDumpServiceEnabled;

    public bool HL7SendReceiveServiceEnabled => ConfigHolder.HL7SendReceiveServiceEnabled;

    /// <summary>
    /// A count like this one is returned as an int. Any SQL TOP or Take(n) that consumes it
    /// receives exactly the configured number, including 0.
    /// </summary>
    public int TopHL7MessagesToBeRetrieved => ConfigHolder.TopHL7MessagesToBeRetrieved;

    /// <summary>
    /// The unit of this delay is not fixed by anything in this class; its meaning is set entirely
    /// by the code that reads it.
    /// </summary>
    public int DeleteDelay => ConfigHolder.DeleteDelay;

    public bool CDViewersEnabled => ConfigHolder.CDViewersEnabled;

    public string CDViewersPath => ConfigHolder.CDViewersPath;

    public bool ZipDataCheckerEnabled => ConfigHolder.ZipDataCheckerEnabled;

    public bool DeviceFingerPrintingEnabled => ConfigHolder.DeviceFingerPrintingEnabled;

    public bool UseMemoryStreamDicomSave => ConfigHolder.UseMemoryStreamDicomSave;

    public bool RoleRestrictiveAssignEnabled => ConfigHolder.RoleRestrictiveAssignEnabled;

    /// <summary>
    /// Chunk sizes are stored in kilobytes as ints, so 512 becomes 512 × 1024 = 524,288 bytes.
    /// Doing that multiplication in int arithmetic overflows once the setting exceeds 2,097,151.
    /// </summary>
    public int MultiThreadedDownloadChunkSizeKB => ConfigHolder.MultiThreadedDownloadChunkSizeKB;

    public int MultiThreadedDownloadParallelism => ConfigHolder.MultiThreadedDownloadParallelism;

    public int MultiThreadedUploadChunkSizeKB => ConfigHolder.MultiThreadedUploadChunkSizeKB;

    public int MultiThreadedUploadChunkMergeParallelism => ConfigHolder.MultiThreadedUploadChunkMergeParallelism;

    public int MultiThreadedUploadParallelism => ConfigHolder.MultiThreadedUploadParallelism;

    /// <summary>
    /// A retry count of 0 is returned as is. Whether that means a single attempt or no attempt
    /// depends on the caller's loop.
    /// </summary>
    public int MultiThreadedUploadRetries => ConfigHolder.MultiThreadedUploadRetries;

    public bool BackupSecondaryStorageEnabled => ConfigHolder.BackupSecondaryStorageEnabled;

    public bool BSSSeriesCheckEnabled => ConfigHolder.BSSSeriesCheckEnabled;

    public bool MergeSitesRealRun => ConfigHolder.MergeSitesRealRun;

    public string InstallDirectory => ConfigHolder.InstallDirectory;

    public bool IsSkipCoreVolumization => ConfigHolder.IsSkipCoreVolumization;

    public bool IsOnlyTruncateVolumeIfFileExists => ConfigHolder.IsOnlyTruncateVolumeIfFileExists;

    /// <summary>
    /// Adding this day count to a DateTime with AddDays produces the point at which deletion
    /// becomes allowed. No bounds are applied here.
    /// </summary>
    public int BackupSecondaryStorageNonPermanentArchiveDeleteDelayInDays => ConfigHolder.BackupSecondaryStorageNonPermanentArchiveDeleteDelayInDays;

    public bool BackupSecondaryStorageDeletionEnabled => ConfigHolder.BackupSecondaryStorageDeletionEnabled;

    public int PreloaderPingParallelism => ConfigHolder.PreloaderPingParallelism;

    public bool IsMSIServiceHostIPv6 => ConfigHolder.IsMSIServiceHostIPv6;

    /// <summary>
    /// Because this value is numeric, a leading zero does not survive: text entered as 0123 reads
    /// back as 123. Callers that compare it against a string have to format it with the intended
    /// width.
    /// </summary>
    public long MasterAuthPin => ConfigHolder.MasterAuthPin;

    public int MSIMessageSizeInMB => ConfigHolder.MSIMessageSizeInMB;

    public bool UseMemoryMapFileMSIMessagePassing => ConfigHolder.UseMemoryMapFileMSIMessagePassing;

    /// <summary>
    /// Reference-typed settings such as Archive, ADConnectionSettings and CustomEmailAccount are
    /// returned without a null check or a substituted default. Callers must handle whatever
    /// ConfigHolder supplies.
    /// </summary>
    public Archive ArchiveAzureCloudBackup => ConfigHolder.ArchiveAzureCloudBackup;

    public Archive ArchiveS3CloudBackup => ConfigHolder.ArchiveS3CloudBackup;

    public ADConnectionSettings ADConnectionSettings => ConfigHolder.ADConnectionSettings;

    public bool SkipLogDirectoryRecreate => ConfigHolder.SkipLogDirectoryRecreate;

    public bool DisableDBTransaction => ConfigHolder.DisableDBTransaction;

    public bool AllowAttachHL7OldDocs => ConfigHolder.AllowAttachHL7OldDocs;

    public bool UpdateHL7XPN => ConfigHolder.UpdateHL7XPN;

    public bool MSIRestoreSessions => ConfigHolder.MSIRestoreSessions;

    public string LocalAuthKey => ConfigHolder.LocalAuthKey;

    /// <summary>
    /// Although this setting and the next are named like switches, they are typed as strings, so
    /// callers must interpret them. bool.TryParse accepts "true" or "False" but rejects "1".
    /// </summary>
    public string EnableStudyChat => ConfigHolder.EnableStudyChat;

    public string EnableOrgReports => ConfigHolder.EnableOrgReports;

    public bool PrintBatchJobs => ConfigHolder.PrintBatchJobs;

    public bool FileMD5CheckEnabled => ConfigHolder.FileMD5CheckEnabled;

    /// <summary>
    /// The float type allows fractional sizes. A setting of 1.5 corresponds to 1.5 × 1024 × 1024 =
    /// 1,572,864 bytes.
    /// </summary>
    public float MaxSRSizeInMB => ConfigHolder.MaxSRSizeInMB;

    /// <summary>
    /// The Azure and S3 prioritisation windows are separate settings, so one can be changed without
    /// affecting the other.
    /// </summary>
    public int AzureBackupPrioritizeStudiesDaysFromNow => ConfigHolder.AzureBackupPrioritizeStudiesDaysFromNow;

    public int S3BackupPrioritizeStudiesDaysFromNow => ConfigHolder.S3BackupPrioritizeStudiesDaysFromNow;

    public bool UsePlainPasswordMatching => ConfigHolder.UsePlainPasswordMatching;

    public IdentityProvider IdentityProvider => ConfigHolder.IdentityProvider;

    public bool EnableSingleSignOn => ConfigHolder.EnableSingleSignOn;

    public OAuthMatchingCriteria OAuthMatchingCriteria => ConfigHolder.OAuthMatchingCriteria;

    public string OAuthRedirect => ConfigHolder.OAuthRedirect;

    public string OAuthServerLogin => ConfigHolder.OAuthServerLogin;

    public string SamlIssuer => ConfigHolder.SamlIssuer;

    public string SamlServer => ConfigHolder.SamlServer;

    public string SamlServerMetaDataUrl => ConfigHolder.SamlServerMetaDataUrl;

    public string SamlServerCertificate => ConfigHolder.SamlServerCertificate;

    public int ATNASyslogServiceInterval => ConfigHolder.ATNASyslogServiceInterval;

    public bool ATNASyslogEnabled => ConfigHolder.ATNASyslogEnabled;

    /// <summary>
    /// This member is a bool, so it can carry only two states, despite a name that reads like a
    /// type selector.
    /// </summary>
    public bool ATNASyslogMessageType => ConfigHolder.ATNASyslogMessageType;

    public string OAuthServer => ConfigHolder.OAuthServer;

    public string OAuthClientId => ConfigHolder.OAuthClientId;

    public string OAuthClientSecret => ConfigHolder.OAuthClientSecret;

    public bool ConcordFaxEnabled => ConfigHolder.ConcordFaxEnabled;

    public string ConcordFaxTokenEndpoint => ConfigHolder.ConcordFaxTokenEndpoint;

    public string ConcordFaxAPIEndpoint => ConfigHolder.ConcordFaxAPIEndpoint;

    public string ConcordFaxClientId => ConfigHolder.ConcordFaxClientId;

    public bool HL7PatientQueryEnabled => ConfigHolder.HL7PatientQueryEnabled;

    public CustomEmailAccount CustomEmailAccount => ConfigHolder.CustomEmailAccount;

    public string ReferrerPortalURL => ConfigHolder.ReferrerPortalURL;

    /// <summary>
    /// ConfigHolder already supplies a DateTime, so no yyyyMMdd text parsing happens in this
    /// getter. A value equal to DateTime.MinValue would make any "before this date" comparison
    /// match nothing.
    /// </summary>
    public DateTime IgnoreCompressionErrorBeforeThisDateyyyyMMdd => ConfigHolder.IgnoreCompressionErrorBeforeThisDateyyyyMMdd;

    public string PPSupportEmail => ConfigHolder.PPSupportEmail;

    public string PPSupportPhone => ConfigHolder.PPSupportPhone;

    public string PPShareURL => ConfigHolder.PPShareURL;

    public string GatewayMSIAet => ConfigHolder.GatewayMSIAet;

    /// <summary>
    /// The range is an unnamed tuple, so callers read it through Item1 and Item2. Nothing here
    /// checks that Item1 is less than or equal to Item2.
    /// </summary>
    public (int, int) GatewayMSIPortRange => ConfigHolder.GatewayMSIPortRange;

    public string VolumeTempFolder => ConfigHolder.VolumeTempFolder;

    public bool DisableBucketNameCheck => ConfigHolder.DisableBucketNameCheck;

    public int EmptyMSIWorkingSetIntervalInMin => ConfigHolder.EmptyMSIWorkingSetIntervalInMin;

    public string UniservDocPullURL => ConfigHolder.UniservDocPullURL;

    public string TempGWSDataPath => ConfigHolder.TempGWSDataPath;

    public int PrintRISOrderProcessingLogInSeconds => ConfigHolder.PrintRISOrderProcessingLogInSeconds;

    public bool UseDBTransactionInInsertOrUpdateRISAppointment => ConfigHolder.UseDBTransactionInInsertOrUpdateRISAppointment;

    public bool PreloadStudySwapDriveMode => ConfigHolder.PreloadStudySwapDriveMode;

    /// <summary>
    /// Memory thresholds are longs in kilobytes. Converting to bytes by multiplying by 1024 should
    /// stay in long arithmetic, since 4,194,304 KB already gives 4,294,967,296 bytes, which is
    /// beyond int.
    /// </summary>
    public long PreloadStudySwapDriveModeFreeVirtualMemoryKB => ConfigHolder.PreloadStudySwapDriveModeFreeVirtualMemoryKB;

    public long PreloadStudySwapDriveModeFreePhysicalMemoryKB => ConfigHolder.PreloadStudySwapDriveModeFreePhysicalMemoryKB;

    public int StudyOrgArchiveBackupServiceParallelism => ConfigHolder.StudyOrgArchiveBackupServiceParallelism;

    public bool StudyOrgArchiveBackupServiceEnabled => ConfigHolder.StudyOrgArchiveBackupServiceEnabled;

    public int StudyOrgArchiveBackupDownloadParallelism => ConfigHolder.StudyOrgArchiveBackupDownloadParallelism;

    public bool StudyOrgArchiveBackupDeletionServiceEnabled => ConfigHolder.StudyOrgArchiveBackupDeletionServiceEnabled;

    /// <summary>
    /// A pool-size cap like this is returned as configured. If it is applied with
    /// ThreadPool.SetMaxThreads, that call returns false for values below the processor count and
    /// leaves the limit unchanged.
    /// </summary>
    public int S3ThreadPoolMaxNumberOfThreads => ConfigHolder.S3ThreadPoolMaxNumberOfThreads;

    public bool EnablePullGridSynchronisation => ConfigHolder.EnablePullGridSynchronisation;

    /// <summary>
    /// The name matches ServicePointManager.DefaultConnectionLimit, but this getter only returns
    /// the number. Applying it to that static property is left to a caller.
    /// </summary>
    public int DefaultConnectionLimit => ConfigHolder.DefaultConnectionLimit;

    public int GridSyncUploadParallelismStudySplit => ConfigHolder.GridSyncUploadParallelismStudySplit;

    public int GridBackupParallelismStudySplit => ConfigHolder.GridBackupParallelismStudySplit;

    public int GridSyncDownloadParallelismStudySplit => ConfigHolder.GridSyncDownloadParallelismStudySplit;

    /// <summary>
    /// The Small, Medium and Large parallelism settings here and below are independent ints. This
    /// class does not require them to increase in size order.
    /// </summary>
    public int GridBackupParallelismSmall => ConfigHolder.GridBackupParallelismSmall;

    public int GridBackupParallelismMedium => ConfigHolder.GridBackupParallelismMedium;

    public int GridBackupParallelismLarge => ConfigHolder.GridBackupParallelismLarge;

    public bool EnableMultiPartWebDownload => ConfigHolder.EnableMultiPartWebDownload;

    public int GridSyncParallelismUploadSmall => ConfigHolder.GridSyncParallelismUploadSmall;

    public int GridSyncParallelismUploadMedium => ConfigHolder.GridSyncParallelismUploadMedium;

    public int GridSyncParallelismUploadLarge => ConfigHolder.GridSyncParallelismUploadLarge;

    public int GridSyncParallelismDownloadSmall => ConfigHolder.GridSyncParallelismDownloadSmall;

    public int GridSyncParallelismDownloadMedium => ConfigHolder.GridSyncParallelismDownloadMedium;

    public int GridSyncParallelismDownloadLarge => ConfigHolder.GridSyncParallelismDownloadLarge;

    public int GridPriorRetrieveParallelismDownloadSmall => ConfigHolder.GridPriorRetrieveParallelismDownloadSmall;

    public int GridPriorRetrieveParallelismDownloadMedium => ConfigHolder.GridPriorRetrieveParallelismDownloadMedium;

    public int GridPriorRetrieveParallelismDownloadLarge => ConfigHolder.GridPriorRetrieveParallelismDownloadLarge;

    /// <summary>
    /// The small and medium image limits below are read separately, so nothing here keeps the small
    /// limit under the medium one.
    /// </summary>
    public int MaxNumberOfImagesForSmallUploadJob => ConfigHolder.MaxNumberOfImagesForSmallUploadJob;

    public int MaxNumberOfImagesForMediumUploadJob => ConfigHolder.MaxNumberOfImagesForMediumUploadJob;

    public int MaxGridUploadImages => ConfigHolder.MaxGridUploadImages;

    public int RemoteStudyQueryTimeoutInMs => ConfigHolder.RemoteStudyQueryTimeoutInMs;

    public bool EnableImprovedGalmeRenPermissionsChecking => ConfigHolder.EnableImprovedGalmeRenPermissionsChecking;

    public bool EnableAccessibilityStatement => ConfigHolder.EnableAccessibilityStatement;

    public bool OmitTraceFromGatewayUnreachableLog => ConfigHolder.OmitTraceFromGatewayUnreachableLog;

    public bool TrustSeriesCompressionState => ConfigHolder.TrustSeriesCompressionState;

    /// <summary>
    /// Being a uint, this count cannot be negative. Passing it to an API that expects an int needs
    /// a cast, and an unchecked cast of a value above int.MaxValue wraps to a negative number.
    /// </summary>
    public uint NumberOfCoreLoadingThreads => ConfigHolder.NumberOfCoreLoadingThreads;

    public bool WaitForVolumeToBeProcessed => ConfigHolder.WaitForVolumeToBeProcessed;

    public int SendEmailRetries => ConfigHolder.SendEmailRetries;

    public bool MSIIgnoreTruncatedVolume => ConfigHolder.MSIIgnoreTruncatedVolume;

    public int JaltaVexInternalClientTokenValidPeriodInSec => ConfigHolder.JaltaVexInternalClientTokenValidPeriodInSec;

    public bool DisableJaltaVexInternalClientTokenCheck => ConfigHolder.DisableJaltaVexInternalClientTokenCheck;

    public string JaltaVexInternalClientSecret => ConfigHolder.JaltaVexInternalClientSecret;

    public string JaltaVexInternalServiceIssuer => ConfigHolder.JaltaVexInternalServiceIssuer;

    public string NexusJwtSecret => ConfigHolder.NexusJwtSecret;

    public int NexusJwtTokenLifetimeSeconds => ConfigHolder.NexusJwtTokenLifetimeSeconds;

    /// <summary>
    /// The double type allows a fractional scale. A setting of 0.5 applied to 300 seconds yields
    /// 150 seconds if a caller multiplies the two.
    /// </summary>
    public double NexusJwtClockSkewScale => ConfigHolder.NexusJwtClockSkewScale;

    public bool SkipMailServerCertificateValidation => ConfigHolder.SkipMailServerCertificateValidation;

    public bool SkipMailServerCertificateRevocationCheck => ConfigHolder.SkipMailServerCertificateRevocationCheck;

    public int MSISessionExpireTimeInSeconds => ConfigHolder.MSISessionExpireTimeInSeconds;

    public string WadoUrl => ConfigHolder.WadoUrl;

    public string IHEInvokeImageDisplayUrlSigningKey => ConfigHolder.IHEInvokeImageDisplayUrlSigningKey;

    /// <summary>
    /// The skew and validity settings are separate minute counts. A signed URL's acceptance window
    /// would be built by combining them in the caller, for example TimeSpan.FromMinutes(5) around
    /// an issue time that is valid for 60 minutes.
    /// </summary>
    public int IHEInvokeImageDisplayUrlSigningClockSkewInMin => ConfigHolder.IHEInvokeImageDisplayUrlSigningClockSkewInMin;

    public int IHEInvokeImageDisplayUrlSigningValidDurationInMin => ConfigHolder.IHEInvokeImageDisplayUrlSigningValidDurationInMin;

    public bool DisableIHEInvokeImageDisplayUrlSignatureCheck => ConfigHolder.DisableIHEInvokeImageDisplayUrlSignatureCheck;

    public bool EnableIHEInvokeImageDisplay => ConfigHolder.EnableIHEInvokeImageDisplay;

    public bool SkipStudyOrgArchiveBackupDownloadCheck => ConfigHolder.SkipStudyOrgArchiveBackupDownloadCheck;

    public bool StorageCommitServiceEnabled => ConfigHolder.StorageCommitServiceEnabled;

    public bool ContinuousAllocationServiceEnabled => ConfigHolder.ContinuousAllocationServiceEnabled;

    /// <summary>
    /// The lookahead and lookback settings are independent day counts. Each is returned without a
    /// sign or range check.
    /// </summary>
    public int ContinuousAllocationMaxLookaheadDays => ConfigHolder.ContinuousAllocationMaxLookaheadDays;

    public int ContinuousAllocationLookbackDays => ConfigHolder.ContinuousAllocationLookbackDays;

    public int StorageCommitCheckIntervalMinutes => ConfigHolder.StorageCommitCheckIntervalMinutes;

    public int StorageCommitTimeOutMinutes => ConfigHolder.StorageCommitTimeOutMinutes;

    public int StorageCommitRequestsToProcess => ConfigHolder.StorageCommitRequestsToProcess;

    public DateTime SMSScheduleSendTime => ConfigHolder.SMSScheduleSendTime;

    public bool SMSExamReminderEnabled => ConfigHolder.SMSExamReminderEnabled;

    public int MaxStreamingResponseSizeKB => ConfigHolder.MaxStreamingResponseSizeKB;

    public Prefetch2DImageResponseMode Prefetch2DImageResponseModes => ConfigHolder.Prefetch2DImageResponseModes;

    public int Prefetch2DImageResponseThreads => ConfigHolder.Prefetch2DImageResponseThreads;

    public int MSIDiskCacheMinSizeMB => ConfigHolder.MSIDiskCacheMinSizeMB;

    /// <summary>
    /// A stack size of 16 here corresponds to 16 × 1024 × 1024 = 16,777,216 bytes if it is passed
    /// to a Thread constructor's maxStackSize parameter.
    /// </summary>
    public int FoDicomDirStackSizeInMB => ConfigHolder.FoDicomDirStackSizeInMB;

    public int MaxLinesToReturnForGatewayLogFiles => ConfigHolder.MaxLinesToReturnForGatewayLogFiles;

    public int NumberOfBackgroundVolumeLoadThreads => ConfigHolder.NumberOfBackgroundVolumeLoadThreads;

    public string StudyStatusHL7TemplateName => ConfigHolder.StudyStatusHL7TemplateName;

    public int JwtDefaultSessionMaxActivityInMin => ConfigHolder.JwtDefaultSessionMaxActivityInMin;

    public int MaxNumberOfIsolatedImagesInSeries => ConfigHolder.MaxNumberOfIsolatedImagesInSeries;

    public string CardiacTimeSeriesDesc => ConfigHolder.CardiacTimeSeriesDesc;

    public bool DisableVolumizerStudyWatchList => ConfigHolder.DisableVolumizerStudyWatchList;

    public int VolumizerStudyWatchListTimerSeconds => ConfigHolder.VolumizerStudyWatchListTimerSeconds;

    public uint NumberOfCoreTruncatedVolumeLoadingThreads => ConfigHolder.NumberOfCoreTruncatedVolumeLoadingThreads;

    public bool PreferLocalNodeEnabled => ConfigHolder.PreferLocalNodeEnabled;

    public bool UseDBPreferredArchive => ConfigHolder.UseDBPreferredArchive;

    public bool CheckAndCorrectPreferredArchive => ConfigHolder.CheckAndCorrectPreferredArchive;

    public bool EnableStorageTierManagementService => ConfigHolder.EnableStorageTierManagementService;

    public int StorageTierManangementStudiesToTake => ConfigHolder.StorageTierManangementStudiesToTake;

    public int StorageTierManagementServiceParallelism => ConfigHolder.StorageTierManagementServiceParallelism;

    public int StorageTierManagementServiceInterval => ConfigHolder.StorageTierManagementServiceInterval;

    /// <summary>
    /// Each file-type list is looked up by a string key. Using the indexer with a missing key
    /// throws KeyNotFoundException, while TryGetValue returns false instead.
    /// </summary>
    public Dictionary<string, List<string>> AcceptableDocumentUploadFileTypes => ConfigHolder.AcceptableDocumentUploadFileTypes;

    public int ModalitySampleLimit => ConfigHolder.ModalitySampleLimit;

    public bool AlwaysOverwriteDicomWithDB => ConfigHolder.AlwaysOverwriteDicomWithDB;

    public bool StudyOrgArchiveS3MigrationServiceEnabled => ConfigHolder.StudyOrgArchiveS3MigrationServiceEnabled;

    public int StudyOrgArchiveS3MigrationServiceParallelism => ConfigHolder.StudyOrgArchiveS3MigrationServiceParallelism;

    /// <summary>
    /// Several settings in this block state their unit with a suffix such as _ms or _sec. Mixing
    /// them means converting with the matching TimeSpan factory, so 500 ms plus 30 sec totals
    /// 30,500 ms.
    /// </summary>
    public int CMRetrievePollInterval_ms => ConfigHolder.CMRetrievePollInterval_ms;

    public int CMRetrieveTimeout_sec => ConfigHolder.CMRetrieveTimeout_sec;

    public int CMRetrieveGatewayTimeout_sec => ConfigHolder.CMRetrieveGatewayTimeout_sec;

    public int CMRetrieveGatewayUploadTimeout_sec => ConfigHolder.CMRetrieveGatewayUploadTimeout_sec;

    public int AutoRefreshPollInterval_sec => ConfigHolder.AutoRefreshPollInterval_sec;

    public bool DisablePermissionsSessionCache => ConfigHolder.DisablePermissionsSessionCache;

    /// <summary>
    /// The value is a DateTime, so comparing it with a study's insert date uses ordinary DateTime
    /// ordering. That comparison ignores Kind, so mixing local and UTC values can shift the
    /// boundary.
    /// </summary>
    public DateTime StudyOrgArchiveS3MigrationEarliestStudyInsertDate => ConfigHolder.StudyOrgArchiveS3MigrationEarliestStudyInsertDate;

    public bool DisableVolGWFoDicom => ConfigHolder.DisableVolGWFoDicom;

    public bool EnableFoDicomLogging => ConfigHolder.EnableFoDicomLogging;

    public string Linq2DBConnectionStringName => ConfigHolder.Linq2DBConnectionStringName;

    public string BlobStorageEventHandlerToken => ConfigHolder.BlobStorageEventHandlerToken;

    public string StudyOrgArchiveBackupAzureTier => ConfigHolder.StudyOrgArchiveBackupAzureTier;

    /// <summary>
    /// Both date ranges are unnamed tuples read through Item1 and Item2. Nothing here checks that
    /// the start is earlier than the end.
    /// </summary>
    public (DateTime, DateTime) StudyOrgArchiveBackupStDateRange => ConfigHolder.StudyOrgArchiveBackupStDateRange;

    public (DateTime, DateTime) StudyOrgArchiveBackupInsertDateRange => ConfigHolder.StudyOrgArchiveBackupInsertDateRange;

    public string StudyOrgArchiveBackupAccessionNumberSuffix => ConfigHolder.StudyOrgArchiveBackupAccessionNumberSuffix;

    public string StudyOrgArchiveBackupMode => ConfigHolder.StudyOrgArchiveBackupMode;

    public bool ProcessBlobTierChangeEventServiceEnabled => ConfigHolder.ProcessBlobTierChangeEventServiceEnabled;

    public int ProcessBlobTierChangeEventServiceNumberOfEventsToTake => ConfigHolder.ProcessBlobTierChangeEventServiceNumberOfEventsToTake;

    public int ProcessBlobTierChangeEventServiceIntervalInSeconds => ConfigHolder.ProcessBlobTierChangeEventServiceIntervalInSeconds;

    public int NumberOfJobsProcessors => ConfigHolder.NumberOfJobsProcessors;

    public bool EnableHTB => ConfigHolder.EnableHTB;

    /// <summary>
    /// A length of 0 or less is returned unchanged, whether or not EnableHTB is true. The two
    /// settings are not checked against each other.
    /// </summary>
    public int HTBLength => ConfigHolder.HTBLength;

    public bool SCOTTimerServiceEnabled => ConfigHolder.SCOTTimerServiceEnabled;

    public int SCOTCheckIntervalSeconds => ConfigHolder.SCOTCheckIntervalSeconds;

    public int SCOTMaxItemsToProcess => ConfigHolder.SCOTMaxItemsToProcess;

    public string SCOTAdditionalTags => ConfigHolder.SCOTAdditionalTags;

    public bool ForceTruncateToDBVolume => ConfigHolder.ForceTruncateToDBVolume;

    public bool FoDicomNullUIMitigation => ConfigHolder.FoDicomNullUIMitigation;

    /// <summary>
    /// The two cache sizes are separate ints. Neither is bounded here, and the unit they count is
    /// set by their consumers.
    /// </summary>
    public int PathologyPixelDataCacheSize => ConfigHolder.PathologyPixelDataCacheSize;

    public int PathologyResponseCacheSize => ConfigHolder.PathologyResponseCacheSize;

    public bool DisablePathologyViewer => ConfigHolder.DisablePathologyViewer;

    /// <summary>
    /// The two quality ratios are floats read independently, so nothing here enforces that the LQ
    /// ratio stays below the HQ ratio.
    /// </summary>
    public float PathologyLQRatio => ConfigHolder.PathologyLQRatio;

    public float PathologyHQRatio => ConfigHolder.PathologyHQRatio;

    public bool StorageTierPollingServiceEnabled => ConfigHolder.StorageTierPollingServiceEnabled;

    public int StorageTierPollingServiceIntervalInSeconds => ConfigHolder.StorageTierPollingServiceIntervalInSeconds;

    public bool RehydrationNotificationServiceEnabled => ConfigHolder.RehydrationNotificationServiceEnabled;

    public int RehydrationNotificationServiceIntervalInSeconds => ConfigHolder.RehydrationNotificationServiceIntervalInSeconds;

    public int WcfTimingSlowThresholdInMs => ConfigHolder.WcfTimingSlowThresholdInMs;

    /// <summary>
    /// Fractional hours are allowed: TimeSpan.FromHours(0.25) gives 15 minutes.
    /// </summary>
    public double WcfTimingFlushIntervalHours => ConfigHolder.WcfTimingFlushIntervalHours;

    // Multiple Archives Properties

    public MultipleArchives ArchivePrimaryPaths => ConfigHolder.ArchivePrimaryPaths;

    /// <summary>
    /// The primary, backup, delete and compress archive sets are four separate settings. No
    /// consistency check between them happens in this class.
    /// </summary>
    public MultipleArchives ArchiveBackupPaths => ConfigHolder.ArchiveBackupPaths;

    public MultipleArchives ArchiveDeletePaths => ConfigHolder.ArchiveDeletePaths;

    public MultipleArchives ArchiveCompressPaths => ConfigHolder.ArchiveCompressPaths;

    /// <summary>
    /// If this number is used as a zero-based index into one of the archive sets, the caller must
    /// bounds-check it, because it is returned without validation.
    /// </summary>
    public int PrimaryVolumeArchiveIndex => ConfigHolder.PrimaryVolumeArchiveIndex;

    // Multiple DicomSend Destinations

    public List<DicomInfo> DicomListerInformation => ConfigHolder.DicomListerInformation;

    /// <summary>
    /// The retry count, the thread count and the sleep below are independent settings. With 3
    /// retries and a 10-second sleep, a destination that keeps failing would hold a sender for at
    /// least 30 seconds, if the sleep follows each failure.
    /// </summary>
    public int NumberOfDicomSendRetries => ConfigHolder.NumberOfDicomSendRetries;

    public int ParallelSendThreads => ConfigHolder.ParallelSendThreads;

    public int SecondsToSleepWhenDicomSendFailed => ConfigHolder.SecondsToSleepWhenDicomSendFailed;

    // AzureSetting
    public string AzureCloudBlobStorageConnectionString => ConfigHolder.AzureCloudBlobStorageConnectionString;

    // S3 Object Storage Setting
    public string S3CloudBlobStorageConnectionString => ConfigHolder.S3CloudBlobStorageConnectionString;


    // --- Preload Studies EMPTY MSI

    public int NumberOfPreLoadEmptyMSI => ConfigHolder.NumberOfPreLoadEmptyMSI;

    /// <summary>
    /// The long type allows a message ceiling above int.MaxValue. A comparison against a running
    /// int counter promotes that counter to long, so the comparison itself cannot overflow.
    /// </summary>
    public long MaxNumberOfGridMessagesBeforeStopPulling => ConfigHolder.MaxNumberOfGridMessagesBeforeStopPulling;
}
