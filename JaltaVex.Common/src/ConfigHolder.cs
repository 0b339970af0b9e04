/*
 * Loads the process-wide settings once, in the static constructor, into public static properties
 * and fields that the rest of the program reads. The sources are the application's appSettings and
 * two custom configuration sections. The constructor reads keys in a fixed order, because several
 * values fall back on ones read earlier: the archive lists, public host names, temp paths and the
 * blob tier interval. Most entries follow a few patterns: a string with a hard-coded default path,
 * often given a trailing backslash; an integer flag that only 1 turns on; or a count kept only
 * when positive. Any exception raised while reading is caught and kept in InitError, which leaves
 * every later value at its initializer or type default. RunSanityChecks reports that error later,
 * along with a few directory and secret-length checks.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.ServiceModel.Configuration;
using System.ServiceModel;
using System.Collections;
using System.Globalization;

namespace JaltaVex.Common
{
    /// <summary>
    /// Every setting is a static member, so there is one copy per AppDomain, and any code can both
    /// read it and overwrite it through the public setters. Nothing in the class reloads the values
    /// after the static constructor has run, so a changed config file only takes effect in a new
    /// process.
    /// </summary>
    public class ConfigHolder
    {

		/// <summary>
		/// Starts at 32 from this initializer, which runs before the static constructor. The
		/// constructor replaces it only with a positive MaxListResultsForSeriesImageQR setting, so
		/// a missing, zero, negative or non-numeric value leaves 32.
		/// </summary>
		public static int MaxListResultsForSeriesImageQR { get; set; } = 32;

		public static readonly float MaxIPPz = 1000000;

		/// <summary>
		/// Both blob connection strings stay null unless their appSettings keys hold a non-empty
		/// value. They are plain public fields, not properties, so callers can also assign them
		/// directly.
		/// </summary>
		public static string AzureCloudBlobStorageConnectionString = null;
		public static string S3CloudBlobStorageConnectionString = null;

		/// <summary>
		/// Receives the exception that stops the static constructor; a readonly static field may
		/// still be assigned inside that constructor. It stays null after a clean run, and only
		/// RunSanityChecks reads it.
		/// </summary>
		private static readonly Exception InitError = null;

		/// <summary>
		/// Runs once, before the first access to any static member of the class. The whole body
		/// sits in one try block, so a failure at any step leaves every later step unrun: those
		/// properties keep their initializers or type defaults (null, 0, false). The type still
		/// initialises without a TypeInitializationException.
		/// </summary>
		static ConfigHolder()
		{
			try
			{
				// Each string setting below uses the same test. Null (key absent) and the empty
				// string both count as unset and take the hard-coded value in the else branch;
				// whitespace counts as set.
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["Audit"]))
				{
					AuditPath = ConfigurationManager.AppSettings["Audit"];
				}
				else
				{
					AuditPath = "C:\\3dnet\\Audits";
				}

				// The severity starts at 3 for a missing or empty key. If the key is present but
				// not an integer, int.TryParse writes 0 into intValue, so the value handed to
				// Utils.ConvertLogLevelFromPELMERIACore is then 0, not 3.
				int intValue = 3;
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["PELMERIALogSystemSeverityLevel"]))
				{
					int.TryParse(ConfigurationManager.AppSettings["PELMERIALogSystemSeverityLevel"], out intValue);
				}
				LogLevel = Utils.ConvertLogLevelFromPELMERIACore(intValue);

				// Dry run is the default: an unset key gives true. Any non-empty value other than
				// the exact string "1" gives false, so "0", "true" and " 1" all turn dry run off.
				string dryRun = ConfigurationManager.AppSettings["AutoDeleteDryRun"];
				if (!String.IsNullOrEmpty(dryRun))
				{
					AutoDeleteDryRun = dryRun == "1";
				}
				else
				{
					AutoDeleteDryRun = true;
				}

				// Both settings go through Utility.ConvertToInt with a second argument, 10000 and
				// 300 here. That argument serves as the default, as the comment on
				// MaxNumberOfImagesForSmallUploadJob marks for the same overload.
				OrphanedRecordsDeleteBatchSize = Utility.ConvertToInt(ConfigurationManager.AppSettings["OrphanedRecordsDeleteBatchSize"], 10000);
				OrphanedRecordsCommandTimeoutSeconds = Utility.ConvertToInt(ConfigurationManager.AppSettings["OrphanedRecordsCommandTimeoutSeconds"], 300);

				// Fixed in code; no appSettings key can change it.
				GRDMessageVersion = "1.0.0";

				// A configured directory gets a backslash appended, so D:\cfg becomes D:\cfg\ and
				// callers can append a file name. An unset ConfigPath or ConfigOverridesPath is
				// the empty string, not null. RunSanityChecks warns about an empty ConfigPath,
				// because Directory.Exists returns false for it.
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["ConfigPath"]))
				{
					ConfigPath = ConfigurationManager.AppSettings["ConfigPath"] + "\\";
				}
				else
				{
					ConfigPath = "";
				}

				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["ConfigOverridesPath"]))
				{
					ConfigOverridesPath = ConfigurationManager.AppSettings["ConfigOverridesPath"] + "\\";
				}
				else
				{
					ConfigOverridesPath = "";
				}

				// Like ConfigPath, a configured UploadDir gets a trailing backslash, and the
				// default already ends in one, so either way the value ends in a separator.
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["UploadDir"]))
				{
					UploadDirectory = ConfigurationManager.AppSettings["UploadDir"] + "\\";
				}
				else
				{
					UploadDirectory = "C:\\3dnet\\TEMP\\FTP\\Uploads\\";
				}

				// Unlike the directories around it, this one has no hard-coded fallback; unset
				// leaves it null.
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["UploadDirectoryToReplace"]))
				{
					UploadDirectoryToReplace = ConfigurationManager.AppSettings["UploadDirectoryToReplace"] + "\\";
				}
				else
				{
					UploadDirectoryToReplace = null;
				}

				// The defaults are assigned first and replaced only when int.TryParse succeeds. So
				// any integer, including 0 or a negative one, is accepted, while a missing or
				// non-numeric value keeps 15 seconds and 500 ms. The tmp variable declared here is
				// reused by many later steps and carries no meaning between them.
				WaitForAssociationProcessingIntervalInSec = 15;
				if (int.TryParse(ConfigurationManager.AppSettings["WaitForAssociationProcessingIntervalInSec"], out int tmp))
				{
					WaitForAssociationProcessingIntervalInSec = tmp;
				}

				WaitForAssociationProcessingSleepInMilliSec = 500;
				if (int.TryParse(ConfigurationManager.AppSettings["WaitForAssociationProcessingSleepInMilliSec"], out tmp))
				{
					WaitForAssociationProcessingSleepInMilliSec = tmp;
				}

				// The raw value is stored first, so an unset key leaves SecondaryUploadDirectory
				// null and an empty key leaves "". Only a non-empty value gets the trailing
				// backslash and also causes EnableWaitForAssociationProcessing to be read. Without
				// a secondary directory that flag stays false whatever its own key says.
				var secondaryUploadDirectory = ConfigurationManager.AppSettings["SecondaryUploadDirectory"];
				SecondaryUploadDirectory = secondaryUploadDirectory;
				if (!string.IsNullOrEmpty(secondaryUploadDirectory))
				{
					EnableWaitForAssociationProcessing = ConfigurationManager.AppSettings["EnableWaitForAssociationProcessing"] == "1";
					SecondaryUploadDirectory = ConfigurationManager.AppSettings["SecondaryUploadDirectory"] + "\\";
				}


				// Same pattern as UploadDir. DownloadDirectory must be final before the HL7 step
				// below, which copies it.
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["DownloadDir"]))
				{
					DownloadDirectory = ConfigurationManager.AppSettings["DownloadDir"] + "\\";
				}
				else
				{
					DownloadDirectory = "C:\\3dnet\\TEMP\\FTP\\Downloads\\";
				}

				// Falls back to DownloadDirectory, so it must follow that step. A configured
				// HL7DownloadDir is used as written, without the backslash that DownloadDir gets,
				// so the two sources can differ in their trailing separator.
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["HL7DownloadDir"]))
				{
					HL7DownloadDirectory = ConfigurationManager.AppSettings["HL7DownloadDir"];
				}
				else
				{
					HL7DownloadDirectory = DownloadDirectory;
				}

				// As with HL7DownloadDir, a configured ForwardDir is kept as written with no
				// backslash added, while the default already ends in one.
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["ForwardDir"]))
				{
					ForwardDirectory = ConfigurationManager.AppSettings["ForwardDir"];
				}
				else
				{
					ForwardDirectory = "C:\\3dnet\\TEMP\\FTP\\Forwards\\";
				}

				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["WebUploadDir"]))
				{
					WebUploadDirectory = ConfigurationManager.AppSettings["WebUploadDir"] + "\\";
				}
				else
				{
					WebUploadDirectory = "C:\\3dnet\\TEMP\\WebUploads\\";
				}

				// Each of three optional data-root keys is cut down to the part before the first
				// "data", compared case-insensitively; for example D:\Images\Data\ gives
				// D:\Images\. Each set value must contain that substring. Otherwise IndexOf
				// returns -1, Substring throws ArgumentOutOfRangeException, and the outer catch
				// ends the constructor.
				string imageServerImageDataRoot = ConfigurationManager.AppSettings["ImageServerImageDataRoot"];
				string imageServerImageDataRoot2 = ConfigurationManager.AppSettings["ImageServerImageDataRoot2"];
				string archiveRoot = ConfigurationManager.AppSettings["Data"];
				if (!String.IsNullOrEmpty(imageServerImageDataRoot))
				{
					ArchivePrimaryPaths.Add(new Archive { ArchivePath = imageServerImageDataRoot.Substring(0, imageServerImageDataRoot.ToLower().IndexOf("data")) });
				}
				if (!String.IsNullOrEmpty(imageServerImageDataRoot2))
				{
					ArchivePrimaryPaths.Add(new Archive { ArchivePath = imageServerImageDataRoot2.Substring(0, imageServerImageDataRoot2.ToLower().IndexOf("data")) });
				}
				// The order of adding decides which root becomes ArchivePrimary at index 0:
				// ImageServerImageDataRoot first, then ImageServerImageDataRoot2, then Data.
				if (!String.IsNullOrEmpty(archiveRoot))
				{
					ArchivePrimaryPaths.Add(new Archive { ArchivePath = archiveRoot.Substring(0, archiveRoot.ToLower().IndexOf("data")) });
				}

				// The Archive list and PrimaryVolumeArchiveIndex are read only when none of the
				// three data roots was set. Otherwise PrimaryVolumeArchiveIndex keeps its field
				// value 0.
				if (ArchivePrimaryPaths.Count == 0)
				{
					PrimaryVolumeArchiveIndex = Utility.ConvertToInt(ConfigurationManager.AppSettings["PrimaryVolumeArchiveIndex"]);
					string archiveVolumePath;
					if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["Archive"]))
					{
						archiveVolumePath = ConfigurationManager.AppSettings["Archive"];
					}
					else
					{
						archiveVolumePath = "C:\\3dnet\\Archive"; //Default
					}
					// A path list may use ',' or ';' as separator, but not both; a value holding
					// both logs a warning and ends the process with exit code 1. With one kind,
					// D:\A;E:\B and D:\A,E:\B both give two archives, and a value with neither is
					// a single path. Empty pieces, such as the one after a trailing ';', are
					// skipped. The backup, delete and compress lists below repeat the same rule.
					string[] paths = new string[0];
					if (archiveVolumePath.Contains(',') && archiveVolumePath.Contains(';')) //Can't contain both seperators
					{
						PlatformLogger.LogWarn("Archive: ',' not allowed as separator, please use ';'");
						Environment.Exit(1);
					}
					else if (archiveVolumePath.Contains(','))
					{
						paths = archiveVolumePath.Split(',');
					}
					else
					{
						paths = archiveVolumePath.Split(';');
					}

					paths.ForEach(x =>
					{
						if (!string.IsNullOrEmpty(x)) ArchivePrimaryPaths.Add(new Archive { ArchivePath = x });
					});

					// Keeps the index inside the list: with two paths and an index setting of 5, 5
					// >= 2 resets it to 0. Only the upper bound is tested here.
					if (PrimaryVolumeArchiveIndex >= ArchivePrimaryPaths.Count)
					{
						PrimaryVolumeArchiveIndex = 0;
					}
				}

				// When the key is unset, the default path gives the backup list one entry, which
				// ArchiveBackup reads at index 0.
				string archiveVolumeBackupPath = null;
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["BackupArchive"]))
				{
					archiveVolumeBackupPath = ConfigurationManager.AppSettings["BackupArchive"];
				}
				else
				{
					archiveVolumeBackupPath = "C:\\3dnet\\ArchiveBackup"; //Default
				}
				string[] backupAchives = new string[0];
				if (archiveVolumeBackupPath.Contains(',') && archiveVolumeBackupPath.Contains(';')) //Can't contain both seperators
				{
					PlatformLogger.LogWarn("BackupArchive: ',' not allowed as separator, please use ';'");
					Environment.Exit(1);
				}
				else if (archiveVolumeBackupPath.Contains(','))
				{
					backupAchives = archiveVolumeBackupPath.Split(',');
				}
				else
				{
					backupAchives = archiveVolumeBackupPath.Split(';');
				}
				backupAchives.ForEach(x =>
				{
					if (!string.IsNullOrEmpty(x)) ArchiveBackupPaths.Add(new Archive { ArchivePath = x });
				});

				// The fallback to ArchivePrimary.ArchivePath needs ArchivePrimaryPaths to hold an
				// entry already, which is why the primary list is built first. The fallback is
				// logged as an error every time the class initialises without a DeleteArchive key.
				string archiveVolumeDeletePath = null;
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["DeleteArchive"]))
				{
					archiveVolumeDeletePath = ConfigurationManager.AppSettings["DeleteArchive"];
				}
				else
				{
					PlatformLogger.LogErr("DeleteArchive config entry not set, using first primary, please configure!");
					archiveVolumeDeletePath = ArchivePrimary.ArchivePath;
				}
				string[] deleteArchives = new string[0];
				if (archiveVolumeDeletePath.Contains(',') && archiveVolumeDeletePath.Contains(';')) //Can't contain both seperators
				{
					PlatformLogger.LogWarn("DeleteArchive: ',' not allowed as separator, please use ';'");
					Environment.Exit(1);
				}
				else if (archiveVolumeDeletePath.Contains(','))
				{
					deleteArchives = archiveVolumeDeletePath.Split(',');
				}
				else
				{
					deleteArchives = archiveVolumeDeletePath.Split(';');
				}
				deleteArchives.ForEach(x =>
				{
					if (!string.IsNullOrEmpty(x)) ArchiveDeletePaths.Add(new Archive { ArchivePath = x });
				});

				// The Azure and S3 backup targets are single Archive objects, not lists, so their
				// values are not split on separators. Both share the same default path string.
				string archiveVolumeAzureCloudBackupPath = null;
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["AzureCloudBackupArchive"]))
				{
					archiveVolumeAzureCloudBackupPath = ConfigurationManager.AppSettings["AzureCloudBackupArchive"];
				}
				else
				{
					archiveVolumeAzureCloudBackupPath = "backup:3dnet\\ArchiveBackup"; //Default
				}
				ArchiveAzureCloudBackup = new Archive { ArchivePath = archiveVolumeAzureCloudBackupPath };

				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["AzureCloudBlobStorageConnectionString"]))
				{
					AzureCloudBlobStorageConnectionString = ConfigurationManager.AppSettings["AzureCloudBlobStorageConnectionString"];
				}
				AzureBackupPrioritizeStudiesDaysFromNow = Utility.ConvertToInt(ConfigurationManager.AppSettings["AzureBackupPrioritizeStudiesDaysFromNow"]);

				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["S3CloudBlobStorageConnectionString"]))
				{
					S3CloudBlobStorageConnectionString = ConfigurationManager.AppSettings["S3CloudBlobStorageConnectionString"];
				}
				string archiveVolumeS3CloudBackupPath = null;
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["S3CloudBackupArchive"]))
				{
					archiveVolumeS3CloudBackupPath = ConfigurationManager.AppSettings["S3CloudBackupArchive"];
				}
				else
				{
					archiveVolumeS3CloudBackupPath = "backup:3dnet\\ArchiveBackup"; //Default
				}
				ArchiveS3CloudBackup = new Archive { ArchivePath = archiveVolumeS3CloudBackupPath };
				S3BackupPrioritizeStudiesDaysFromNow = Utility.ConvertToInt(ConfigurationManager.AppSettings["S3BackupPrioritizeStudiesDaysFromNow"]);

				// These four portal strings have no default; each stays null unless its key holds
				// a non-empty value.
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["ReferrerPortalURL"]))
				{
					ReferrerPortalURL = ConfigurationManager.AppSettings["ReferrerPortalURL"];
				}
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["PPSupportEmail"]))
				{
					PPSupportEmail = ConfigurationManager.AppSettings["PPSupportEmail"];
				}
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["PPSupportPhone"]))
				{
					PPSupportPhone = ConfigurationManager.AppSettings["PPSupportPhone"];
				}
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["PPShareURL"]))
				{
					PPShareURL = ConfigurationManager.AppSettings["PPShareURL"];
				}

				// The default AE title is replaced by any non-empty GatewayMSIAet value, with no
				// length or character check here.
				GatewayMSIAet = "3DNETMSI";
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["GatewayMSIAet"]))
				{
					GatewayMSIAet = ConfigurationManager.AppSettings["GatewayMSIAet"];
				}

				// Parses a "low-high" pair, so "3400-3410" gives (3400, 3410). The pair is
				// rejected, and (3330, 3340) kept with an error logged, in three cases: there are
				// not exactly two parts, low exceeds high, or low is not positive. A non-numeric
				// part parses to 0, so "x-3410" fails the low > 0 test, while equal ends such as
				// "3400-3400" are accepted.
				GatewayMSIPortRange = (3330, 3340);
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["GatewayMSIPortRange"]))
				{
					var range = ConfigurationManager.AppSettings["GatewayMSIPortRange"].Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries).Select(x => { int.TryParse(x, out var y); return y; }).ToList();
					if (range.Count() == 2 && range[0] <= range[1] && range[0] > 0)
					{
						GatewayMSIPortRange = (range[0], range[1]);
					}
					else
					{
						PlatformLogger.LogErr(string.Format("Invalid GatewayMSIPortRange {0}", GatewayMSIPortRange));
					}
				}

				// Without a CompressArchive key, the compress list is the first primary archive,
				// so this step also relies on ArchivePrimaryPaths being filled above.
				string archiveCompressPath = null;
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["CompressArchive"]))
				{
					archiveCompressPath = ConfigurationManager.AppSettings["CompressArchive"];
				}
				else
				{
					archiveCompressPath = ArchivePrimary.ArchivePath;
				}
				string[] compressPaths = new string[0];
				if (archiveCompressPath.Contains(',') && archiveCompressPath.Contains(';')) //Can't contain both seperators
				{
					PlatformLogger.LogWarn("CompressArchive: ',' not allowed as separator, please use ';'");
					Environment.Exit(1);
				}
				else if (archiveCompressPath.Contains(','))
				{
					compressPaths = archiveCompressPath.Split(',');
				}
				else
				{
					compressPaths = archiveCompressPath.Split(';');
				}
				compressPaths.ForEach(x =>
				{
					if (!string.IsNullOrEmpty(x)) ArchiveCompressPaths.Add(new Archive { ArchivePath = x });
				});


				// The executable folders below all get a trailing backslash when configured, and
				// each default already ends in one.
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["ExePath"]))
				{
					WebServerExePath = ConfigurationManager.AppSettings["ExePath"] + "\\";
				}
				else
				{
					WebServerExePath = "C:\\3dnet\\System\\IIS\\bin\\";
				}

				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["VolumizerExePath"]))
				{
					VolumizerExePath = ConfigurationManager.AppSettings["VolumizerExePath"] + "\\";
				}
				else
				{
					VolumizerExePath = "C:\\3dnet\\System\\Volumizer\\release\\";
				}

				// Kept as written with no separator added, unlike the executable paths around it.
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["ImageServerTempFileLocation"]))
				{
					ImageServerTempFileLocation = ConfigurationManager.AppSettings["ImageServerTempFileLocation"];
				}
				else
				{
					ImageServerTempFileLocation = "C:\\3dnet\\temp\\MSI";
				}

				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["MSIGeneratorExePath"]))
				{
					MSIGeneratorExePath = ConfigurationManager.AppSettings["MSIGeneratorExePath"] + "\\";
				}
				else
				{
					MSIGeneratorExePath = "C:\\3dnet\\System\\MSIGenerator\\x64\\";
				}
				// Used as given when set; otherwise the generic binary MIME type applies.
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["CompressionMimeType"]))
				{
					CompressionMimeType = ConfigurationManager.AppSettings["CompressionMimeType"];
				}
				else
				{
					CompressionMimeType = "application/octet-stream";
				}


				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["UpdaterExePath"]))
				{
					UpdaterExePath = ConfigurationManager.AppSettings["UpdaterExePath"] + "\\";
				}
				else
				{
					UpdaterExePath = "C:\\3dnet\\System\\Updater\\";
				}

				// An unset StudyLoadDataFile is the empty string rather than null.
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["StudyLoadDataFile"]))
				{
					StudyLoadFile = ConfigurationManager.AppSettings["StudyLoadDataFile"];
				}
				else
				{
					StudyLoadFile = string.Empty;
				}

				// ServerPublicName is read before the portal and Ren names because each of them
				// copies it when its own key is unset. SecondaryRenPublicName below has no such
				// fallback and stays null.
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["ServerPublicName"]))
				{
					ServerPublicName = ConfigurationManager.AppSettings["ServerPublicName"];
				}
				else
				{
					ServerPublicName = "localhost";
				}

				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["ReferrerPortalPublicName"]))
				{
					ReferrerPortalPublicName = ConfigurationManager.AppSettings["ReferrerPortalPublicName"];
				}
				else
				{
					ReferrerPortalPublicName = ServerPublicName;
				}

				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["PatientPortalPublicName"]))
				{
					PatientPortalPublicName = ConfigurationManager.AppSettings["PatientPortalPublicName"];
				}
				else
				{
					PatientPortalPublicName = ServerPublicName;
				}

				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["RenPublicName"]))
				{
					RenPublicName = ConfigurationManager.AppSettings["RenPublicName"];
				}
				else
				{
					RenPublicName = ServerPublicName;
				}

				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["SecondaryRenPublicName"]))
				{
					SecondaryRenPublicName = ConfigurationManager.AppSettings["SecondaryRenPublicName"];
				}

				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["ServerDomainName"]))
				{
					ServerDomainName = ConfigurationManager.AppSettings["ServerDomainName"];
				}
				else
				{
					ServerDomainName = null;
				}

				// ServerUriScheme defaults to "http". ReportEndPoint needs both this scheme and
				// ServerPublicName, so both steps must precede it; with nothing configured, the
				// scheme and "localhost" are joined by "://".
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["ServerUriScheme"]))
				{
					ServerUriScheme = ConfigurationManager.AppSettings["ServerUriScheme"];
				}
				else
				{
					ServerUriScheme = "http";
				}

				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["ReportEndPoint"]))
				{
					ReportEndPoint = ConfigurationManager.AppSettings["ReportEndPoint"];
				}
				else
				{
					ReportEndPoint = ServerUriScheme + "://" + ServerPublicName;
				}

				// Any non-empty LocalAET replaces the default AE title.
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["LocalAET"]))
				{
					LocalAET = ConfigurationManager.AppSettings["LocalAET"];
				}
				else
				{
					LocalAET = "3DNETCLOUD";
				}

				// ProgramsFolderPath and InstallDirectory each fall back on the other's source.
				// ProgramsFolderPath takes Install_Dir when its own key is unset, and
				// InstallDirectory takes ProgramsFolderPath when Install_Dir is unset. So setting
				// either key fills both, and with neither set both stay null.
				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["ProgramsFolderPath"]))
				{
					ProgramsFolderPath = ConfigurationManager.AppSettings["ProgramsFolderPath"];
				}
				if (string.IsNullOrEmpty(ProgramsFolderPath) && !String.IsNullOrEmpty(ConfigurationManager.AppSettings["Install_Dir"]))
				{
					ProgramsFolderPath = ConfigurationManager.AppSettings["Install_Dir"];
				}

				if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["Install_Dir"]))
				{
					InstallDirectory = ConfigurationManager.AppSettings["Install_Dir"];
				}
				else if (!String.IsNullOrEmpty(ProgramsFolderPath))
				{
					InstallDirectory = ProgramsFolderPath;
				}

				// int.TryParse writes 0 when the key is missing or not a number, so the > 0 test
				// covers both cases and keeps 32. MaxListResults, the CMove heartbeat and the
				// login-block settings below use the same default-then-positive-override shape.
				MaxStudyResults = 32;
				int.TryParse(ConfigurationManager.AppSettings["MaxStudyResults"], out int tmpMaxStudyResults_Config);
				if (tmpMaxStudyResults_Config > 0)
					MaxStudyResults = tmpMaxStudyResults_Config;

				// Only 1 and 2 are accepted; 0, negatives, 3 and above, and non-numeric values all
				// leave 0.
				LocalNodeDeleteDateType = 0;
				int.TryParse(ConfigurationManager.AppSettings["LocalNodeDeleteDateType"], out int tmpLocalNodeDeleteDateType);
				if (tmpLocalNodeDeleteDateType > 0 && tmpLocalNodeDeleteDateType <= 2)
					LocalNodeDeleteDateType = tmpLocalNodeDeleteDateType;

				// NumberOfDicomSendRetries is a field initialised to 0 and replaced only by a
				// positive setting.
				int.TryParse(ConfigurationManager.AppSettings["NumberOfDicomSendRetries"], out var tmpNumberOfDicomSendRetries);
				if (tmpNumberOfDicomSendRetries > 0)
					NumberOfDicomSendRetries = tmpNumberOfDicomSendRetries;

				// A present but non-numeric value parses to 0 here, which passes the >= 0 test and
				// is stored as 0. Only a negative number falls back to 1000.
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["MaxLinesToReturnForGatewayLogFiles"]))
				{
					// ReSharper disable once UnusedVariable
					int.TryParse(ConfigurationManager.AppSettings["MaxLinesToReturnForGatewayLogFiles"], out var tmpMaxLinesToReturnForGatewayLogFiles);
					MaxLinesToReturnForGatewayLogFiles = tmpMaxLinesToReturnForGatewayLogFiles >= 0 ? tmpMaxLinesToReturnForGatewayLogFiles : 1000; // could be 0 which shows unlimited.
				}
				else
				{
					MaxLinesToReturnForGatewayLogFiles = 1000;
				}

				// Any integer is accepted with no lower bound, so "0" or "-2" is stored as given;
				// only a missing or non-numeric value keeps the default.
				// SecondsToSleepWhenDicomSendFailed below behaves the same way.
				ParallelSendThreads = 4; //default value
				var parallelSendThreadString = ConfigurationManager.AppSettings["ParallelSendThreads"];
				if (!string.IsNullOrEmpty(parallelSendThreadString) && int.TryParse(parallelSendThreadString, out var theNumber))
				{
					ParallelSendThreads = theNumber;
				}

				SecondsToSleepWhenDicomSendFailed = 60; //default
				string seconds2SleepString = ConfigurationManager.AppSettings["SecondsToSleepWhenDicomSendFailed"];
				if (!string.IsNullOrEmpty(seconds2SleepString) && int.TryParse(seconds2SleepString, out var seconds2Sleep))
				{
					SecondsToSleepWhenDicomSendFailed = seconds2Sleep;
				}

				// Lists named DICOMQR entries separated by ';', and each name is the prefix of its
				// own keys: "QR1;QR2" reads "QR1.OrgId", "QR1.Port" and so on. An entry is added
				// only when all its required keys are non-empty. IPAddress is optional and becomes
				// "", and DicomForwardPath is optional and may stay null.
				var dicomqr_configurations = ConfigurationManager.AppSettings["DICOMQRConfiguration"];

				if (!string.IsNullOrEmpty(dicomqr_configurations))
				{
					dicomqr_configurations.Split(';').ToList().ForEach(cfgname =>
					{
						// isgood starts true, and each failed check clears it without returning
						// early. So a broken entry logs one warning per missing key before it is
						// skipped. An empty name, such as the one after a trailing ';', fails
						// every required key this way.
						var isgood = true;

						var entryOrgId = ConfigurationManager.AppSettings[cfgname + ".OrgId"];
						if (String.IsNullOrEmpty(entryOrgId))
						{
							isgood = false;
							PlatformLogger.LogWarn("DicomQConfiguration wrong ... not adding " + cfgname + ", failed entryOrgId");
						}

						var entryAETTitle = ConfigurationManager.AppSettings[cfgname + ".AETTitle"];
						if (String.IsNullOrEmpty(entryAETTitle))
						{
							isgood = false;
							PlatformLogger.LogWarn("DicomQConfiguration wrong ... not adding " + cfgname + ", failed entryAETTitle");
						}

						var entryIPAddress = ConfigurationManager.AppSettings[cfgname + ".IPAddress"];
						if (String.IsNullOrEmpty(entryIPAddress))
							entryIPAddress = string.Empty;

						var entryPort = ConfigurationManager.AppSettings[cfgname + ".Port"];
						if (String.IsNullOrEmpty(entryPort))
						{
							isgood = false;
							PlatformLogger.LogWarn("DicomQConfiguration wrong ... not adding " + cfgname + ", failed entryPort");
						}

						var entryGatewayID = ConfigurationManager.AppSettings[cfgname + ".GatewayID"];
						if (String.IsNullOrEmpty(entryGatewayID))
						{
							isgood = false;
							PlatformLogger.LogWarn("DicomQConfiguration wrong ... not adding " + cfgname + ", failed entryGatewayID");
						}

						var entryDicomReceivePath = ConfigurationManager.AppSettings[cfgname + ".DicomReceivePath"];
						if (String.IsNullOrEmpty(entryDicomReceivePath))
						{
							isgood = false;
							PlatformLogger.LogWarn("DicomQConfiguration wrong ... not adding " + cfgname + ", failed entryDicomReceivePath");
						}

						var entryDicomForwardPath = ConfigurationManager.AppSettings[cfgname + ".DicomForwardPath"];

						var entryPriority = ConfigurationManager.AppSettings[cfgname + ".Priority"];
						if (String.IsNullOrEmpty(entryPriority))
						{
							isgood = false;
							PlatformLogger.LogWarn("DicomQConfiguration wrong ... not adding " + cfgname + ", failed entryPriority");
						}

						var entryWaitSeriesReadyToUploadInSec = ConfigurationManager.AppSettings[cfgname + ".WaitSeriesReadyToUploadInSec"];
						if (String.IsNullOrEmpty(entryWaitSeriesReadyToUploadInSec))
						{
							isgood = false;
							PlatformLogger.LogWarn("DicomQConfiguration wrong ... not adding " + cfgname + ", failed entryWaitSeriesReadyToUploadInSec");
						}

						var entryWaitFolderCleanupInSec = ConfigurationManager.AppSettings[cfgname + ".WaitFolderCleanupInSec"];
						if (String.IsNullOrEmpty(entryWaitFolderCleanupInSec))
						{
							isgood = false;
							PlatformLogger.LogWarn("DicomQConfiguration wrong ... not adding " + cfgname + ", failed entryWaitFolderCleanupInSec");
						}

						var entryDicomInsertThreadFrequencyInSec = ConfigurationManager.AppSettings[cfgname + ".DicomInsertThreadFrequencyInSec"];
						if (String.IsNullOrEmpty(entryDicomInsertThreadFrequencyInSec))
						{
							isgood = false;
							PlatformLogger.LogWarn("DicomQConfiguration wrong ... not adding " + cfgname + ", failed entryDicomInsertThreadFrequencyInSec");
						}

						var entryDescription = ConfigurationManager.AppSettings[cfgname + ".Description"];
						if (String.IsNullOrEmpty(entryDescription))
						{
							isgood = false;
							PlatformLogger.LogWarn("DicomQConfiguration wrong ... not adding " + cfgname + ", failed entryDescription");
						}

						var entryEnabled = ConfigurationManager.AppSettings[cfgname + ".Enabled"];
						if (string.IsNullOrEmpty(entryEnabled))
						{
							isgood = false;
							PlatformLogger.LogWarn("DicomQConfiguration wrong ... not adding " + cfgname + ", failed entryEnabled");
						}

						// Numeric fields go through the ToInt extension, and Enabled is true only
						// for the exact string "1". ConfigName keeps the prefix, so each entry can
						// be traced back to its keys.
						if (isgood)
						{
							DicomListerInformation.Add(new DicomInfo
							{
								OrgId = entryOrgId,
								AETTitle = entryAETTitle,
								Description = entryDescription,
								DicomInsertThreadFrequencyInSec = entryDicomInsertThreadFrequencyInSec.ToInt(),
								DicomReceivePath = entryDicomReceivePath,
								DicomForwardPath = entryDicomForwardPath,
								Enabled = entryEnabled == "1",
								GatewayID = entryGatewayID,
								IPAddress = entryIPAddress,
								Port = entryPort.ToInt(),
								Priority = entryPriority.ToInt(),
								WaitFolderCleanupInSec = entryWaitFolderCleanupInSec.ToInt(),
								WaitSeriesReadyToUploadInSec = entryWaitSeriesReadyToUploadInSec.ToInt(),
								ConfigName = cfgname
							});
						}
					});
				}


				// The HL7 server list is filled only when the flag is exactly 1; otherwise
				// Hl7ServerInformation keeps its empty list and Hl7SembleServerInformation stays
				// null. Both are readonly, which still allows assignment here because this is the
				// static constructor.
				HL7SendReceiveServiceEnabled = Utility.ConvertToInt(ConfigurationManager.AppSettings["HL7SendReceiveServiceEnabled"]) == 1;
				if (HL7SendReceiveServiceEnabled)
				{
					var reader = new HL7ServerInfoConfigReader(ConfigurationManager.AppSettings);
					reader.ReadAllVolumizerGatewayHL7Configs();
					Hl7ServerInformation = reader.Hl7ServerInformation;
					Hl7SembleServerInformation = reader.HL7SembleServerInformation;
				}

				// tmpMaxListResults_Config is reused for the second key. TryParse overwrites it,
				// writing 0 on failure, so each key is judged on its own value and never inherits
				// the first.
				MaxListResults = 1000;
				int.TryParse(ConfigurationManager.AppSettings["MaxListResults"], out int tmpMaxListResults_Config);
				if (tmpMaxListResults_Config > 0)
					MaxListResults = tmpMaxListResults_Config;

				int.TryParse(ConfigurationManager.AppSettings["MaxListResultsForSeriesImageQR"], out tmpMaxListResults_Config);
				if (tmpMaxListResults_Config > 0)
					MaxListResultsForSeriesImageQR = tmpMaxListResults_Config;

				// Heartbeat interval: 5 seconds unless a positive number is set.
				CMoveHeartBeatIntervalsInSeconds = 5;
				int.TryParse(ConfigurationManager.AppSettings["CMoveHeartBeatIntervalsInSeconds"], out int tmpCMoveHeartBeatIntervalsInSeconds_Config);
				if (tmpCMoveHeartBeatIntervalsInSeconds_Config > 0)
					CMoveHeartBeatIntervalsInSeconds = tmpCMoveHeartBeatIntervalsInSeconds_Config;

				// Requires the exact yyyyMMdd pattern, parsed with the invariant culture; anything
				// else, including values with separators, leaves DateTime.MinValue.
				IgnoreCompressionErrorBeforeThisDateyyyyMMdd = DateTime.MinValue;
				if (DateTime.TryParseExact(ConfigurationManager.AppSettings["IgnoreCompressionErrorBeforeThisDateyyyyMMdd"], "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dt))
				{
					IgnoreCompressionErrorBeforeThisDateyyyyMMdd = dt;
				}

				// Login blocking defaults to 3 attempts and 60 minutes; zero, negative and
				// non-numeric values keep these defaults.
				TempBlockUserLoginAttempts = 3;
				int.TryParse(ConfigurationManager.AppSettings["TempBlockUserLoginAttempts"], out int tempBlockUserLoginAttempts);
				if (tempBlockUserLoginAttempts > 0)
					TempBlockUserLoginAttempts = tempBlockUserLoginAttempts;

				TempBlockUserLoginDurationInMinutes = 60; //60 Mins
				int.TryParse(ConfigurationManager.AppSettings["TempBlockUserLoginDurationInMinutes"], out int tempBlockUserLoginDurationInMinutes);
				if (tempBlockUserLoginDurationInMinutes > 0)
					TempBlockUserLoginDurationInMinutes = tempBlockUserLoginDurationInMinutes;

				// The gateway timeout uses Utility.ConvertToInt rather than int.TryParse, but
				// follows the same positive-override rule around its 30-second default.
				IISGatewayCallTimeoutInSeconds = 30; //30 Secs
				int tmpIISGatewayCallTimeoutInSeconds = Utility.ConvertToInt(ConfigurationManager.AppSettings["IISGatewayCallTimeoutInSeconds"]);
				if (tmpIISGatewayCallTimeoutInSeconds > 0)
					IISGatewayCallTimeoutInSeconds = tmpIISGatewayCallTimeoutInSeconds;

				// Flags read this way are on only for exactly 1: Utility.ConvertToInt's result is
				// compared to 1, so 2 or -1 turn them off just as 0 does.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsPrivateInstallation"]);
				IsPrivateInstallation = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsByPassSubscription"]);
				IsByPassSubscription = (tmp == 1);

				// Unlike most counts, 0 is accepted here. An empty key gives 4 before conversion,
				// and a negative result keeps the 4 assigned first.
				NumberOfPreLoadEmptyMSI = 4;     //if not set, assign 4...
				int tmp_NumberOfPreLoadEmptyMSI = string.IsNullOrEmpty(ConfigurationManager.AppSettings["NumberOfPreLoadEmptyMSI"])
					? 4 : Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfPreLoadEmptyMSI"]);
				if (tmp_NumberOfPreLoadEmptyMSI >= 0)
					NumberOfPreLoadEmptyMSI = tmp_NumberOfPreLoadEmptyMSI;

				// Keeps the field value -1 when the key is unset or empty. Once the key holds
				// text, its parsed value is stored, and long.TryParse yields 0 for non-numeric
				// text.
				string tmpMaxNumberOfGridMessagesBeforeStopPulling = ConfigurationManager.AppSettings["MaxNumberOfGridMessagesBeforeStopPulling"];
				if (!String.IsNullOrEmpty(tmpMaxNumberOfGridMessagesBeforeStopPulling))
				{
					long.TryParse(tmpMaxNumberOfGridMessagesBeforeStopPulling, out long _tmpMaxNumberOfGridMessagesBeforeStopPulling);
					MaxNumberOfGridMessagesBeforeStopPulling = _tmpMaxNumberOfGridMessagesBeforeStopPulling;
				}

				// Enum.TryParse is called without ignoreCase, so the name must match the member's
				// case; a numeric string also parses. A failure keeps LocalDB.
				IdentityProvider = IdentityProvider.LocalDB;
				if (Enum.TryParse(ConfigurationManager.AppSettings["IdentityProvider"], out IdentityProvider tmp_IdentityProvider))
				{
					IdentityProvider = tmp_IdentityProvider;
				}
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["EnableSingleSignOn"]);
				EnableSingleSignOn = tmp == 1;

				// OAuthClientId and OAuthRedirect are read before OAuthServerLogin because they
				// fill the login template's {OAuthClientId} and {OAuthRedirect} placeholders. The
				// redirect is inserted URL-encoded by HttpUtility.UrlEncode. The ?. chain leaves
				// OAuthServerLogin null when its key is absent.
				OAuthServer = ConfigurationManager.AppSettings["OAuthServer"];
				OAuthClientId = ConfigurationManager.AppSettings["OAuthClientId"];
				OAuthClientSecret = ConfigurationManager.AppSettings["OAuthClientSecret"];
				OAuthRedirect = ConfigurationManager.AppSettings["OAuthRedirect"];
				OAuthServerLogin = ConfigurationManager.AppSettings["OAuthServerLogin"]?.Replace("{OAuthClientId}", OAuthClientId)?.Replace("{OAuthRedirect}", HttpUtility.UrlEncode(OAuthRedirect));

				SamlIssuer = ConfigurationManager.AppSettings["SamlIssuer"];
				SamlServer = ConfigurationManager.AppSettings["SamlServer"];
				SamlServerMetaDataUrl = ConfigurationManager.AppSettings["SamlServerMetaDataUrl"];
				SamlServerCertificate = ConfigurationManager.AppSettings["SamlServerCertificate"];

				// The fax flag needs exactly 1, and the three endpoint and client strings are
				// stored raw, null when unset.
				ConcordFaxEnabled = Utility.ConvertToInt(ConfigurationManager.AppSettings["ConcordFaxEnabled"]) == 1;
				ConcordFaxTokenEndpoint = ConfigurationManager.AppSettings["ConcordFaxTokenEndpoint"];
				ConcordFaxAPIEndpoint = ConfigurationManager.AppSettings["ConcordFaxAPIEndpoint"];
				ConcordFaxClientId = ConfigurationManager.AppSettings["ConcordFaxClientId"];

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["HL7PatientQueryEnabled"]);
				HL7PatientQueryEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["VolumeTruncationServiceAllowExpansion"]);
				VolumeTruncationServiceAllowExpansion = tmp == 1;

				// Batch sizes for the truncation and tier services: 100 and 32 unless a positive
				// number is set.
				VolumeTruncationStudiesToTake = 100;
				var stats = Utility.ConvertToInt(ConfigurationManager.AppSettings["VolumeTruncationStudiesToTake"]);
				if (stats > 0)
					VolumeTruncationStudiesToTake = stats;

				StorageTierManangementStudiesToTake = 32;
				int storstats = Utility.ConvertToInt(ConfigurationManager.AppSettings["StorageTierManangementStudiesToTake"]);
				if (storstats > 0)
					StorageTierManangementStudiesToTake = storstats;

				// Two keys feed VolumeTruncationServiceDataAgeInDaysByInsertDate. The older
				// VolumeTruncationServiceDataAgeInDays is read first over the 365 default; then a
				// non-empty VolumeTruncationServiceDataAgeInDaysByInsertDate replaces it and logs
				// a warning. With the two set to 200 and 400, the result is 400.
				var vtsdValue = ConfigurationManager.AppSettings["VolumeTruncationServiceDataAgeInDays"];
				VolumeTruncationServiceDataAgeInDaysByInsertDate = 365;
				if (!string.IsNullOrEmpty(vtsdValue))
					VolumeTruncationServiceDataAgeInDaysByInsertDate = Utility.ConvertToInt(vtsdValue);

				vtsdValue = ConfigurationManager.AppSettings["VolumeTruncationServiceDataAgeInDaysByInsertDate"];
				if (!string.IsNullOrEmpty(vtsdValue))
				{
					VolumeTruncationServiceDataAgeInDaysByInsertDate = Utility.ConvertToInt(vtsdValue);
					PlatformLogger.LogWarn("VolumeTruncationServiceDataAgeInDaysByInsertDate set to " + VolumeTruncationServiceDataAgeInDaysByInsertDate.ToString() + ", overwriting old config VolumeTruncationServiceDataAgeInDays");
				}

				vtsdValue = ConfigurationManager.AppSettings["VolumeTruncationServiceDataAgeInDaysByStudyDate"];
				// 365 * 3 gives 1095 days by study date, and the update-date default is 90 days.
				// Any non-empty value replaces either default without a range check.
				VolumeTruncationServiceDataAgeInDaysByStudyDate = 365 * 3;
				if (!string.IsNullOrEmpty(vtsdValue))
					VolumeTruncationServiceDataAgeInDaysByStudyDate = Utility.ConvertToInt(vtsdValue);

				vtsdValue = ConfigurationManager.AppSettings["VolumeTruncationServiceDataAgeInDaysByUpdateDate"];
				VolumeTruncationServiceDataAgeInDaysByUpdateDate = 90;
				if (!string.IsNullOrEmpty(vtsdValue))
					VolumeTruncationServiceDataAgeInDaysByUpdateDate = Utility.ConvertToInt(vtsdValue);

				// Must come after the insert-date age is final, because an unset relax value
				// copies it. A set value goes through Convert.ToInt32, which throws
				// FormatException on non-numeric text and so ends the constructor through the
				// catch.
				var vtrsdValue = ConfigurationManager.AppSettings["VolumeTruncationServiceDataRelaxAgeInDaysByInsertDate"];
				if (!string.IsNullOrEmpty(vtrsdValue))
				{
					VolumeTruncationServiceDataRelaxAgeInDaysByInsertDate = Convert.ToInt32(vtrsdValue);
				}
				else
				{
					VolumeTruncationServiceDataRelaxAgeInDaysByInsertDate = VolumeTruncationServiceDataAgeInDaysByInsertDate;
				}

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableDeleteIntegrityTest"]);
				DisableDeleteIntegrityTest = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["SkipCertificateError"]);
				SkipCertificateError = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["UseExtendedStudyIdentifier"]);
				UseExtendedStudyIdentifier = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["VolumizerSortByIPPz"]);
				VolumizerSortByIPPz = tmp == 1;

				// Here only 0 falls back, to 4 volumizers and 2 post-processors; a negative result
				// is stored as is. This differs from the > 0 tests used for the thread counts
				// further down.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfVolumizers"]);
				NumberOfVolumizers = tmp != 0 ? tmp : 4;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfPostProcessors"]);
				NumberOfPostProcessors = tmp != 0 ? tmp : 2;

				//PostProcessingStudyDesc
				PostProcessingStudyDesc = new Dictionary<string, string>();
				// The study-description map has a built-in default of two entries, whose values
				// are '|'-separated fragments. The series map has no default and stays empty when
				// unset. Both maps are created before parsing, so they are non-null once these
				// steps run.
				string cfg = ConfigurationManager.AppSettings["PostProcessingStudyDesc"];
				if (string.IsNullOrEmpty(cfg))
				{
					cfg = "ctcolonpipeline=colono|kolono|kolosk|colosc|κολονο|enema;ctcoloncad=colono|kolono|kolosk|colosc|κολονο|enema";
				}

				// Parses "key=value" pairs separated by ';' and trims both sides, so "a=x|y; b =
				// z" gives a mapped to "x|y" and b to "z". A piece without exactly one '=' is
				// logged and skipped, including the empty piece after a trailing ';'. A repeated
				// key makes Dictionary.Add throw ArgumentException, which ends the constructor
				// through the catch.
				cfg
				.Split(';')
				.ForEach(x =>
				{
					string[] pairs = x.Split('=');
					if (pairs.Count() == 2)
					{
						PostProcessingStudyDesc.Add(pairs[0].Trim(), pairs[1].Trim());
					}
					else
					{
						PlatformLogger.LogWarn("PostProcessingStudyDesc config is invalid. " + pairs);
					}
				});

				//PostProcessingSeriesDesc
				PostProcessingSeriesDesc = new Dictionary<string, string>();
				// Same pair format and duplicate-key behaviour as the study map above.
				cfg = ConfigurationManager.AppSettings["PostProcessingSeriesDesc"];
				if (!string.IsNullOrEmpty(cfg))
				{
					cfg
					.Split(';')
					.ForEach(x =>
					{
						string[] pairs = x.Split('=');
						if (pairs.Count() == 2)
						{
							PostProcessingSeriesDesc.Add(pairs[0].Trim(), pairs[1].Trim());
						}
						else
						{
							PlatformLogger.LogWarn("PostProcessingSeriesDesc config is invalid. " + pairs);
						}
					});
				}


				// Unlike the == 1 flags, any non-zero value turns this on.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsLoggerShowPIDAndTID"]);
				IsLoggerShowPIDAndTID = tmp != 0;

				// For these four limits only zero falls back to the given default; negative values
				// pass through unchanged.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["MaxNumberOfProcessingVolumes"]);
				MaxNumberOfProcessingVolumes = tmp != 0 ? tmp : 200;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["AssociationThresholdForToBigQueue"]);
				AssociationThresholdForToBigQueue = tmp != 0 ? tmp : 50;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DelayInSecondsIfVolumizerOverloaded"]);
				DelayInSecondsIfVolumizerOverloaded = tmp != 0 ? tmp : 60;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DicomSendThreadFrequencyInSec"]);
				DicomSendThreadFrequencyInSec = tmp != 0 ? tmp : 60;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["UseExternalZipper"]);
				UseExternalZipper = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableCreateNewViewerSession"]);
				DisableCreateNewViewerSession = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["SMSEnabled"]);
				SMSEnabled = (tmp == 1);

				// From here on, thread and parallelism counts take the setting only when it is
				// positive. Otherwise a fixed number or Math.Min(Environment.ProcessorCount, cap)
				// applies, so a cap of 4 gives 4 on a 16-core host and 2 on a 2-core one.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfRebuildAssignmentThreads"]);
				NumberOfRebuildAssignmentThreads = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfBuildArchiveThreads"]);
				NumberOfBuildArchiveThreads = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 4);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GetDataThreadPoolParallelism"]);
				GetDataThreadPoolParallelism = tmp > 0 ? tmp : Environment.ProcessorCount;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfBuildArchiveFileScanThreads"]);
				NumberOfBuildArchiveFileScanThreads = tmp > 0 ? tmp : 2;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfBuildArchiveFileCopyThreads"]);
				NumberOfBuildArchiveFileCopyThreads = tmp > 0 ? tmp : 2;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfRebuildThreads"]);
				NumberOfRebuildThreads = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 8);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfVolumeGenerators"]);
				NumberOfVolumeGenerators = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 8);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfAssociateProcessorThreads"]);
				NumberOfAssociateProcessorThreads = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 8);

				// Math.Max sets a floor of 1, so 0 or a negative value becomes 1 while 3 stays 3.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfBackgroundVolumeLoadThreads"]);
				NumberOfBackgroundVolumeLoadThreads = Math.Max(1, tmp);

				StudyStatusHL7TemplateName = ConfigurationManager.AppSettings["StudyStatusHL7TemplateName"];

				// A non-positive value gives Int32.MaxValue minutes, the same as the property
				// initializer.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["JwtDefaultSessionMaxActivityInMin"]);
				JwtDefaultSessionMaxActivityInMin = tmp > 0 ? tmp : Int32.MaxValue;

				// Only a positive value replaces the 2048 from the property initializer.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["MaxNumberOfIsolatedImagesInSeries"]);
				if (tmp > 0)
				{
					MaxNumberOfIsolatedImagesInSeries = tmp;
				}

				CardiacTimeSeriesDesc = ConfigurationManager.AppSettings["CardiacTimeSeriesDesc"];

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunAutoDeleteService"]);
				RunAutoDeleteService = (tmp == 1);

				// Reads RunAutoBackupSerive first and falls back to RunAutoBackupService only when
				// the first converts to 0. So an explicit 0 under the first key does not block a 1
				// under the second. The sync and notification services below repeat this two-key
				// lookup.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunAutoBackupSerive"]);
				if (tmp == 0)
				{
					//backcompat
					tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunAutoBackupService"]);
				}
				RunAutoBackupService = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunAutoSyncSerive"]);
				if (tmp == 0)
				{
					//backcompat
					tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunAutoSyncService"]);
				}
				RunAutoSyncService = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunSendNotificationSerive"]);
				if (tmp == 0)
				{
					//backcompat
					tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunSendNotificationService"]);
				}
				RunSendNotificationService = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunHealthPortalNotificationsService"]);
				RunHealthPortalNotificationsService = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunHL7ProcessorService"]);
				RunHL7ProcessorService = (tmp == 1);

				// RunPeerReviewService and RunTTRAlertService come from keys named
				// RunPRProcessorService and RunTTRProcessorService. To change them, search the
				// config for those key names.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunPRProcessorService"]);
				RunPeerReviewService = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunTTRProcessorService"]);
				RunTTRAlertService = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunGRDMgmtService"]);
				RunGRDMgmtService = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsSendHL7ForTeleradiology"]);
				IsSendHL7ForTeleradiology = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableGRDLock"]);
				DisableGRDLock = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GRDSkipPulledMessages"]);
				GRDSkipPulledMessages = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunPriorCollectorService"]);
				RunPriorCollectorService = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunLogsCollectorService"]);
				RunLogsCollectorService = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RunMSIPreLoadService"]);
				RunMSIPreLoadService = (tmp == 1);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOf2DProcessingThreads"]);
				NumberOf2DProcessingThreads = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfDecompressionThreads"]);
				// The other thread and parallelism counts from here to the S3 pool follow the
				// positive-or-capped rule above, each with the cap shown in its own line.
				NumberOfDecompressionThreads = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 2); //limit to 2 due low memory volumizer(2GB)

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfRenderThreads"]);
				NumberOfRenderThreads = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 8);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfReformationThreads"]);
				NumberOfReformationThreads = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 8);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["SeriesCompressionParallelism"]);
				SeriesCompressionParallelism = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 8);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["StorageTierManagementServiceParallelism"]);
				StorageTierManagementServiceParallelism = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 8);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["StorageTierManagementServiceInterval"]);
				StorageTierManagementServiceInterval = tmp > 0 ? tmp : 60;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["ExportDataJobParallelism"]);
				ExportDataJobParallelism = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 8);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["ReportPDFParallelism"]);
				ReportPDFParallelism = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 4);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["StudyFileDeleteParallelism"]);
				StudyFileDeleteParallelism = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 8);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["AMMWaitForStudyReceiveCompleteInSeconds"]);
				AMMWaitForStudyReceiveCompleteInSeconds = tmp > 0 ? tmp : 10;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["VolumeTruncationParallelism"]);
				VolumeTruncationParallelism = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 8);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["BackupSecondaryStorageParallelism"]);
				BackupSecondaryStorageParallelism = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 2);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["StudyOrgArchiveBackupServiceParallelism"]);
				StudyOrgArchiveBackupServiceParallelism = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 2);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["StudyOrgArchiveBackupDownloadParallelism"]);
				StudyOrgArchiveBackupDownloadParallelism = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 4);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["StudyOrgArchiveBackupDeletionServiceEnabled"]);
				StudyOrgArchiveBackupDeletionServiceEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["S3ThreadPoolMaxNumberOfThreads"]);
				// DefaultConnectionLimit's fallback of 65535 matches its property initializer.
				S3ThreadPoolMaxNumberOfThreads = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 32);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DefaultConnectionLimit"]);
				DefaultConnectionLimit = tmp > 0 ? tmp : 65535;

				// These grid settings pass 1 as the conversion fallback and still test > 0, so a
				// configured 0 or negative value also ends up as 1.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridBackupParallelismSmall"], 1);
				GridBackupParallelismSmall = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridBackupParallelismMedium"], 1);
				GridBackupParallelismMedium = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridBackupParallelismLarge"], 1);
				GridBackupParallelismLarge = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridSyncUploadParallelismStudySplit"], 1);
				GridSyncUploadParallelismStudySplit = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridBackupParallelismStudySplit"], 1);
				GridBackupParallelismStudySplit = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridSyncDownloadParallelismStudySplit"], 1);
				GridSyncDownloadParallelismStudySplit = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridSyncParallelismUploadSmall"], 1);
				GridSyncParallelismUploadSmall = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridSyncParallelismUploadMedium"], 1);
				GridSyncParallelismUploadMedium = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridSyncParallelismUploadLarge"], 1);
				GridSyncParallelismUploadLarge = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridSyncParallelismDownloadSmall"], 1);
				GridSyncParallelismDownloadSmall = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridSyncParallelismDownloadMedium"], 1);
				GridSyncParallelismDownloadMedium = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridSyncParallelismDownloadLarge"], 1);
				GridSyncParallelismDownloadLarge = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridPriorRetrieveParallelismDownloadSmall"], 1);
				GridPriorRetrieveParallelismDownloadSmall = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridPriorRetrieveParallelismDownloadMedium"], 1);
				GridPriorRetrieveParallelismDownloadMedium = tmp > 0 ? tmp : 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["GridPriorRetrieveParallelismDownloadLarge"], 1);
				GridPriorRetrieveParallelismDownloadLarge = tmp > 0 ? tmp : 1;

				// The upload-size thresholds, the grid image limit and the query timeout use the
				// same double guard, each with its own default in both places.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["MaxNumberOfImagesForSmallUploadJob"], 1000); //Default Value
				MaxNumberOfImagesForSmallUploadJob = tmp > 0 ? tmp : 1000;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["MaxNumberOfImagesForMediumUploadJob"], 3000);
				MaxNumberOfImagesForMediumUploadJob = tmp > 0 ? tmp : 3000;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["MaxGridUploadImages"], 500);
				MaxGridUploadImages = tmp > 0 ? tmp : 500;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RemoteStudyQueryTimeoutInMs"], 10000);
				RemoteStudyQueryTimeoutInMs = tmp > 0 ? tmp : 10000;

				// Negative values are cut to 0 before the cast to uint, so the unsigned property
				// cannot wrap around; 0 is also the fallback.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfCoreLoadingThreads"], 0);
				NumberOfCoreLoadingThreads = (uint)(tmp > 0 ? tmp : 0);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["EnableImprovedGalmeRenPermissionsChecking"]);
				EnableImprovedGalmeRenPermissionsChecking = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["EnableAccessibilityStatement"]);
				EnableAccessibilityStatement = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["OmitTraceFromGatewayUnreachableLog"]);
				OmitTraceFromGatewayUnreachableLog = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["TrustSeriesCompressionState"]);
				TrustSeriesCompressionState = tmp == 1;

				// Parsed directly with int.TryParse: any integer above 0 turns it on, and 0 or a
				// negative number turns it off. A missing or non-numeric value leaves it on.
				if (int.TryParse(ConfigurationManager.AppSettings["WaitForVolumeToBeProcessed"], out tmp))
				{
					WaitForVolumeToBeProcessed = tmp > 0;
				}
				else
				{
					// default is true for backwards compat.
					WaitForVolumeToBeProcessed = true;
				}

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["MSIIgnoreTruncatedVolume"], 0);
				MSIIgnoreTruncatedVolume = tmp > 0; //to load the studies without MSI
				JaltaVexInternalClientTokenValidPeriodInSec = Utility.ConvertToInt(ConfigurationManager.AppSettings["JaltaVexInternalClientTokenValidPeriodInSec"], 3600); //3600s are 1 hour

				// Token-check, mail-certificate and truncated-volume switches here are on for any
				// positive value, not only 1.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableJaltaVexInternalClientTokenCheck"], 0);
				DisableJaltaVexInternalClientTokenCheck = tmp > 0;
				JaltaVexInternalClientSecret = ConfigurationManager.AppSettings["JaltaVexInternalClientSecret"];
				JaltaVexInternalServiceIssuer = ConfigurationManager.AppSettings["JaltaVexInternalServiceIssuer"];
				NexusJwtSecret = ConfigurationManager.AppSettings["NexusJwtSecret"];
				NexusJwtTokenLifetimeSeconds = Utility.ConvertToInt(ConfigurationManager.AppSettings["NexusJwtTokenLifetimeSeconds"], 120);
				// Parsed with NumberStyles.Float and the invariant culture, so "0.25" reads the
				// same under every server locale. A missing or unparsable value gives 0.1,
				// matching the property initializer.
				NexusJwtClockSkewScale = double.TryParse(ConfigurationManager.AppSettings["NexusJwtClockSkewScale"], NumberStyles.Float, CultureInfo.InvariantCulture, out double tmpClockSkewScale) ? tmpClockSkewScale : 0.1;
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["SkipMailServerCertificateValidation"], 0);
				SkipMailServerCertificateValidation = tmp > 0;
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["SkipMailServerCertificateRevocationCheck"], 0);
				SkipMailServerCertificateRevocationCheck = tmp > 0;
				SendEmailRetries = Utility.ConvertToInt(ConfigurationManager.AppSettings["SendEmailRetries"], 2);

				// Converted with a fallback of 75 and then raised to at least 30, so "10" becomes
				// 30 and "120" stays 120.
				MSISessionExpireTimeInSeconds = Utility.ConvertToInt(ConfigurationManager.AppSettings["MSISessionExpireTimeInSeconds"], 75);
				MSISessionExpireTimeInSeconds = Math.Max(30, MSISessionExpireTimeInSeconds);

				WadoUrl = ConfigurationManager.AppSettings["WadoUrl"];
				// Flags compared with == "1" match only that literal string; " 1" or "true" leaves
				// them false. The ConvertToInt-based flags elsewhere do not compare the raw text.
				EnableIHEInvokeImageDisplay = ConfigurationManager.AppSettings["EnableIHEInvokeImageDisplay"] == "1";
				IHEInvokeImageDisplayUrlSigningKey = ConfigurationManager.AppSettings["IHEInvokeImageDisplayUrlSigningKey"];
				IHEInvokeImageDisplayUrlSigningClockSkewInMin = Utility.ConvertToInt(ConfigurationManager.AppSettings["IHEInvokeImageDisplayUrlSigningClockSkewInMin"], 5);
				IHEInvokeImageDisplayUrlSigningValidDurationInMin = Utility.ConvertToInt(ConfigurationManager.AppSettings["IHEInvokeImageDisplayUrlSigningValidDurationInMin"], 30);
				DisableIHEInvokeImageDisplayUrlSignatureCheck = ConfigurationManager.AppSettings["DisableIHEInvokeImageDisplayUrlSignatureCheck"] == "1";
				SkipStudyOrgArchiveBackupDownloadCheck = ConfigurationManager.AppSettings["SkipStudyOrgArchiveBackupDownloadCheck"] == "1";

				// Chunk sizes fall back to 16384 KB (16 MiB), and the parallelism values to
				// Math.Min(Environment.ProcessorCount, 2) or 4. These values are stored without a
				// positive-value check, unlike the counts above.
				MultiThreadedDownloadChunkSizeKB = Utility.ConvertToInt(ConfigurationManager.AppSettings["MultiThreadedDownloadChunkSizeKB"], 16384);
				MultiThreadedDownloadParallelism = Utility.ConvertToInt(ConfigurationManager.AppSettings["MultiThreadedDownloadParallelism"], Math.Min(Environment.ProcessorCount, 2));
				MultiThreadedUploadChunkSizeKB = Utility.ConvertToInt(ConfigurationManager.AppSettings["MultiThreadedUploadChunkSizeKB"], 16384);
				MultiThreadedUploadParallelism = Utility.ConvertToInt(ConfigurationManager.AppSettings["MultiThreadedUploadParallelism"], Math.Min(Environment.ProcessorCount, 2));
				MultiThreadedUploadRetries = Utility.ConvertToInt(ConfigurationManager.AppSettings["MultiThreadedUploadRetries"], 0);
				MultiThreadedUploadChunkMergeParallelism = Utility.ConvertToInt(ConfigurationManager.AppSettings["MultiThreadedUploadChunkMergeParallelism"], Math.Min(Environment.ProcessorCount, 4));

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["PreloaderPingParallelism"]);
				PreloaderPingParallelism = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 8);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["MergeSites"]);
				// Stored as an int but reduced to 1 or 0: any positive value gives 1.
				MergeSites = tmp > 0 ? 1 : 0;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["MergeSitesRealRun"]);
				MergeSitesRealRun = (tmp > 0);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["NotificationMinutelyInterval"]);
				NotificationMinutelyInterval = (tmp > 0) ? tmp : 10;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsGridCentralNode"]);
				IsGridCentralNode = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsAlwaysUseSeriesDateAsStudyDateIfNull"]);
				IsAlwaysUseSeriesDateAsStudyDateIfNull = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsGridPublishMessagesEnabled"]);
				IsGridPublishMessagesEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsGridProcessMessagesDisabled"]);
				IsGridProcessMessagesDisabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsInMemoryDecompressionOfIncomingDataEnabled"]);
				IsInMemoryDecompressionOfIncomingDataEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsGridPriorManagementEnabled"]);
				IsGridPriorManagementEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsGridPullMessagesEnabled"]);
				IsGridPullMessagesEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableCMPatientIDCheck"]);
				DisableCMPatientIDCheck = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsRelaxedNameMatching"]);
				IsRelaxedNameMatching = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["UseTempFolderForVolumization"]);
				UseTempFolderForVolumization = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["SLGPURenderingDisabled"]);
				SLGPURenderingDisabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["EnableCompressArchive"]);
				CompressArchive = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DICOMQRServiceEnabled"]);
				DICOMQRServiceEnabled = tmp == 1;

				// These five services are on by default: an empty or missing key counts as 1. Any
				// configured value other than 1 turns the service off.
				tmp = string.IsNullOrEmpty(ConfigurationManager.AppSettings["AssociationServiceEnabled"]) ? 1 : Utility.ConvertToInt(ConfigurationManager.AppSettings["AssociationServiceEnabled"]);
				AssociationServiceEnabled = tmp == 1;

				tmp = string.IsNullOrEmpty(ConfigurationManager.AppSettings["LogicalVolumeServiceEnabled"]) ? 1 : Utility.ConvertToInt(ConfigurationManager.AppSettings["LogicalVolumeServiceEnabled"]);
				LogicalVolumeServiceEnabled = tmp == 1;

				tmp = string.IsNullOrEmpty(ConfigurationManager.AppSettings["CoreVolumeServiceEnabled"]) ? 1 : Utility.ConvertToInt(ConfigurationManager.AppSettings["CoreVolumeServiceEnabled"]);
				CoreVolumeServiceEnabled = tmp == 1;

				tmp = string.IsNullOrEmpty(ConfigurationManager.AppSettings["PostProcessingServiceEnabled"]) ? 1 : Utility.ConvertToInt(ConfigurationManager.AppSettings["PostProcessingServiceEnabled"]);
				PostProcessingServiceEnabled = tmp == 1;

				tmp = string.IsNullOrEmpty(ConfigurationManager.AppSettings["ModuleServiceEnabled"]) ? 1 : Utility.ConvertToInt(ConfigurationManager.AppSettings["ModuleServiceEnabled"]);
				ModuleServiceEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["EnableVolumeTruncationService"]);
				EnableVolumeTruncationService = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["XMLStudyInfoDumpServiceEnabled"]);
				XMLStudyInfoDumpServiceEnabled = tmp == 1;

				// Same double guard as the grid settings, with 100 in both places.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["TopHL7MessagesToBeRetrieved"], 100);
				TopHL7MessagesToBeRetrieved = tmp > 0 ? tmp : 100;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableUnprocessedStudiesStatusThread"]);
				DisableUnprocessedStudiesStatusThread = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["AcceptUploadedAssociationsAsTrueIfStudyOUIDIsNull"]);
				AcceptUploadedAssociationsAsTrueIfStudyOUIDIsNull = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableLogicalVolumizationThread"]);
				DisableLogicalVolumizationThread = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["UseGRDCustomBinding"]);
				UseGRDCustomBinding = tmp == 1;

				// The insert, deletion-check and association-deletion thread counts fall back to
				// 4, 1 and 1 when the converted value is not positive; DeleteDelay falls back to
				// 2.
				int tmp_NumberOfInsertImagesThreads = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfInsertImagesThreads"]);
				NumberOfInsertImagesThreads = tmp_NumberOfInsertImagesThreads > 0 ? tmp_NumberOfInsertImagesThreads : 4;

				int tmp_NumberOfCheckDeletionThreads = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfCheckDeletionThreads"]);
				NumberOfCheckDeletionThreads = tmp_NumberOfCheckDeletionThreads > 0 ? tmp_NumberOfCheckDeletionThreads : 1;

				int tmp_NumberOfAssociationDeletionThreads = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfAssociationDeletionThreads"]);
				NumberOfAssociationDeletionThreads = tmp_NumberOfAssociationDeletionThreads > 0 ? tmp_NumberOfAssociationDeletionThreads : 1;

				var tmpDeleteDelay = Utility.ConvertToInt(ConfigurationManager.AppSettings["DeleteDelay"]);
				DeleteDelay = tmpDeleteDelay > 0 ? tmpDeleteDelay : 2;

				// GoogleAnalyticsCode, SMSApiAuth and CurrencyCode fall back to non-null values
				// ("", "" and "$"), so readers get a string even when the key is unset.
				string gaValue = ConfigurationManager.AppSettings["GoogleAnalyticsCode"];
				if (!String.IsNullOrEmpty(gaValue))
				{
					GoogleAnalyticsCode = gaValue;
				}
				else
				{
					GoogleAnalyticsCode = "";
				}

				string smsauthValue = ConfigurationManager.AppSettings["SMSApiAuth"];
				if (!String.IsNullOrEmpty(smsauthValue))
				{
					SMSApiAuth = smsauthValue;
				}
				else
				{
					SMSApiAuth = "";
				}

				string currencyCodeValue = ConfigurationManager.AppSettings["CurrencyCode"];
				if (!String.IsNullOrEmpty(currencyCodeValue))
				{
					CurrencyCode = currencyCodeValue;
				}
				else
				{
					CurrencyCode = "$";
				}

				DotNetVer = ConfigurationManager.AppSettings["DotNetVer"];
				SaveEmailCopy = ConfigurationManager.AppSettings["SaveEmailCopy"] == "1";

				// Gets a trailing backslash when configured; the default already has one.
				string pathToOOConverter = ConfigurationManager.AppSettings["PathToOOConverter"];
				if (!String.IsNullOrEmpty(pathToOOConverter))
				{
					PathToOOConverter = pathToOOConverter + "\\";
				}
				else
				{
					PathToOOConverter = "c:\\OOConverter\\";
				}

				// Built here because it needs the final ServerUriScheme, ServerPublicName and
				// RenPublicName. Each address is scheme, "://", host name and a closing "/".
				ServerUriAddress = ServerUriScheme + @"://" + ServerPublicName + @"/";
				RenUriAddress = ServerUriScheme + @"://" + RenPublicName + @"/";
				WebServerLocation = ConfigurationManager.AppSettings["WebServerLocation"];

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["CDViewersEnabled"]);
				CDViewersEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["ZipDataCheckerEnabled"]);
				ZipDataCheckerEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DeviceFingerPrintingEnabled"]);
				DeviceFingerPrintingEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["UseMemoryStreamDicomSave"]);
				UseMemoryStreamDicomSave = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsSkipCoreVolumization"]);
				IsSkipCoreVolumization = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsOnlyTruncateVolumeIfFileExists"]);
				IsOnlyTruncateVolumeIfFileExists = tmp == 1;

				// Presence is tested on the raw string: an unset key gives 10 days, while a
				// present value is used as converted.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["BackupSecondaryStorageNonPermanentArchiveDeleteDelayInDays"]);
				if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["BackupSecondaryStorageNonPermanentArchiveDeleteDelayInDays"]))
				{
					BackupSecondaryStorageNonPermanentArchiveDeleteDelayInDays = 10;//default 10 days
				}
				else
				{
					BackupSecondaryStorageNonPermanentArchiveDeleteDelayInDays = tmp;
				}

				// Same shape: an unset key means false, and a present value is on only when it
				// converts to 1.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["BackupSecondaryStorageDeletionEnabled"]);
				if (string.IsNullOrEmpty(ConfigurationManager.AppSettings["BackupSecondaryStorageDeletionEnabled"]))
				{
					BackupSecondaryStorageDeletionEnabled = false;//default is false
				}
				else
				{
					BackupSecondaryStorageDeletionEnabled = tmp == 1;
				}

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["BackupSecondaryStorageEnabled"]);
				BackupSecondaryStorageEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["BSSSeriesCheckEnabled"]);
				BSSSeriesCheckEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["IsMSIServiceHostIPv6"]);
				IsMSIServiceHostIPv6 = tmp == 1;

				// The key is MSIMessageSize, while the property is MSIMessageSizeInMB; 64 is the
				// fallback.
				MSIMessageSizeInMB = Utility.ConvertToInt(ConfigurationManager.AppSettings["MSIMessageSize"], 64); //Default 64
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["UseMemoryMapFileMSIMessagePassing"]);
				UseMemoryMapFileMSIMessagePassing = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["RoleRestrictiveAssignEnabled"]);
				RoleRestrictiveAssignEnabled = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["PrintBatchJobs"]);
				PrintBatchJobs = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["UsePlainPasswordMatching"]);
				UsePlainPasswordMatching = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableBucketNameCheck"]);
				DisableBucketNameCheck = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["UseDBTransactionInInsertOrUpdateRISAppointment"]);
				UseDBTransactionInInsertOrUpdateRISAppointment = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["FileMD5CheckEnabled"]);
				FileMD5CheckEnabled = tmp == 1;

				// float.TryParse without a culture uses the current culture, so the decimal
				// separator for MaxSRSizeInMB depends on the server's regional settings;
				// unparsable text keeps 5. PathologyLQRatio, PathologyHQRatio and
				// WcfTimingFlushIntervalHours are parsed the same way.
				MaxSRSizeInMB = 5;
				if (float.TryParse(ConfigurationManager.AppSettings["MaxSRSizeInMB"], out float tmpMaxSRSizeInMB))
				{
					MaxSRSizeInMB = tmpMaxSRSizeInMB;
				}

				// -1 stays when the key is missing or non-numeric; any integer, including 0,
				// replaces it.
				EmptyMSIWorkingSetIntervalInMin = -1; // disabled
				if (int.TryParse(ConfigurationManager.AppSettings["EmptyMSIWorkingSetIntervalInMin"], out int tmpEmptyMSIWorkingSetIntervalInMin))
				{
					EmptyMSIWorkingSetIntervalInMin = tmpEmptyMSIWorkingSetIntervalInMin;
				}

				// 3 seconds unless an integer is set; any integer is accepted.
				PrintRISOrderProcessingLogInSeconds = 3;
				if (int.TryParse(ConfigurationManager.AppSettings["PrintRISOrderProcessingLogInSeconds"], out int tmpPrintRISOrderProcessingLogInSeconds))
				{
					PrintRISOrderProcessingLogInSeconds = tmpPrintRISOrderProcessingLogInSeconds;
				}

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["PreloadStudySwapDriveMode"]);
				PreloadStudySwapDriveMode = tmp == 1;

				//ReUsing this space to manage free space and free physical memory
				PreloadStudySwapDriveModeFreeVirtualMemoryKB = 32 * 1024 * 1024; //32GB of space, avoid used binary
				// The threshold comes from the PreloadStudySwapDriveModeFreeSpaceKB key but is
				// stored in PreloadStudySwapDriveModeFreeVirtualMemoryKB. The default 32 * 1024 *
				// 1024 KB is 33,554,432 KB, and any long value replaces it.
				if (long.TryParse(ConfigurationManager.AppSettings["PreloadStudySwapDriveModeFreeSpaceKB"], out long tmpThreshold))
				{
					PreloadStudySwapDriveModeFreeVirtualMemoryKB = tmpThreshold;
				}

				//ReUsing this space to manage free space and free physical memory
				PreloadStudySwapDriveModeFreePhysicalMemoryKB = 8 * 1024 * 1024; //8GB of free space, avoid used binary
				// 8 * 1024 * 1024 KB is 8,388,608 KB; for this threshold, key and property share
				// one name.
				if (long.TryParse(ConfigurationManager.AppSettings["PreloadStudySwapDriveModeFreePhysicalMemoryKB"], out long tmpPhyThreshold))
				{
					PreloadStudySwapDriveModeFreePhysicalMemoryKB = tmpPhyThreshold;
				}

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["StudyOrgArchiveBackupServiceEnabled"]);
				StudyOrgArchiveBackupServiceEnabled = tmp == 1;

				// Tested with != null rather than IsNullOrEmpty. An absent key leaves
				// synchronisation on, but a key present with any value, even empty, is converted,
				// and only 1 keeps it on.
				EnablePullGridSynchronisation = true;
				if (ConfigurationManager.AppSettings["EnablePullGridSynchronisation"] != null)
				{
					tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["EnablePullGridSynchronisation"]);
					EnablePullGridSynchronisation = tmp == 1;
				}

				// Stays on unless the value parses as an integer; then only 1 keeps it on, so "0"
				// disables it but "off" does not.
				EnableMultiPartWebDownload = true;
				if (int.TryParse(ConfigurationManager.AppSettings["EnableMultiPartWebDownload"], out int tmpEnableMultiPartWebDownload))
				{
					EnableMultiPartWebDownload = tmpEnableMultiPartWebDownload == 1;
				}

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DeleteTempFilesService"]);
				DeleteTempFilesService = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableStudyWatchListService"]); // Until we have configured different AMM beds with auth
				DisableStudyWatchListService = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableAcceptUnexpectedImplicitEncoding"]); // Until we have configured different AMM beds with auth
				DisableAcceptUnexpectedImplicitEncoding = tmp == 1;

				// Path.Combine accepts WebServerExePath's trailing backslash, so the default is
				// the "external" folder directly under that directory.
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["CDViewersPath"]))
				{
					CDViewersPath = ConfigurationManager.AppSettings["CDViewersPath"];
				}
				else
				{
					CDViewersPath = Path.Combine(WebServerExePath, "external");
				}

				// A configured temp path is kept as written with no backslash added, while the
				// default ends in one. GatewayLANTempPath and VolumeTempFolder below depend on
				// this value.
				string serverTempPath = ConfigurationManager.AppSettings["ServerTempPath"];
				if (!string.IsNullOrEmpty(serverTempPath))
				{
					ServerTempPath = serverTempPath;
				}
				else
				{
					ServerTempPath = "C:\\3dnet\\Temp\\Misc\\";
				}

				// When configured, the dictation folder is created here if missing; a creation
				// failure throws into the outer catch. Unset or whitespace leaves the path null,
				// and nothing is created.
				string dictationsAudioStorage = ConfigurationManager.AppSettings["DictationsAudioStoragePath"];
				if (!String.IsNullOrWhiteSpace(dictationsAudioStorage))
				{
					DictationsAudioStoragePath = dictationsAudioStorage;
					if (!Directory.Exists(DictationsAudioStoragePath))
					{
						Directory.CreateDirectory(DictationsAudioStoragePath);
					}
				}

				// Falls back on ServerTempPath, so this step must follow it; a configured value
				// gets a trailing backslash.
				string gatewayLANTempPath = ConfigurationManager.AppSettings["GatewayLANTempPath"];
				if (!string.IsNullOrEmpty(gatewayLANTempPath))
				{
					GatewayLANTempPath = gatewayLANTempPath + "\\";
				}
				else
				{
					GatewayLANTempPath = ServerTempPath;
				}

				// -1 when the key is missing or non-numeric; any integer is taken as is.
				if (int.TryParse(ConfigurationManager.AppSettings["StudyPriorRetrieveRetryMaxDays"], out var priorRetrieveRetry))
				{
					StudyPriorRetrieveRetryMaxDays = priorRetrieveRetry;
				}
				else
				{
					StudyPriorRetrieveRetryMaxDays = -1;
				}

				// The default trims ServerTempPath's trailing backslashes before Path.Combine.
				// With the default temp path this gives C:\3dnet\Temp\Misc\corevol.
				if (!string.IsNullOrEmpty(ConfigurationManager.AppSettings["VolumeTempFolder"]))
				{
					VolumeTempFolder = ConfigurationManager.AppSettings["VolumeTempFolder"];
				}
				else
				{
					VolumeTempFolder = Path.Combine(ServerTempPath.TrimEnd('\\'), "corevol");
				}

				TempGWSDataPath = ConfigurationManager.AppSettings["TempGWSDataPath"];

				// A configured base always gets a ServerMSIExtractPath subfolder, so E:\x becomes
				// E:\x\ServerMSIExtractPath.
				string serverMSIExtractPath = ConfigurationManager.AppSettings["ServerMSIExtractPath"];
				if (!string.IsNullOrEmpty(serverMSIExtractPath))
				{
					ServerMSIExtractPath = Path.Combine(serverMSIExtractPath, "ServerMSIExtractPath");
				}
				else
				{
					ServerMSIExtractPath = "C:\\3dnet\\Temp\\Misc\\MSI\\ServerMSIExtractPath";
				}

				// An unset path or flag string takes the built-in value; the flags stay one
				// string, as written.
				ChromiumExePath = ConfigurationManager.AppSettings["ChromiumExePath"];
				if (string.IsNullOrEmpty(ChromiumExePath))
				{
					ChromiumExePath = @"C:\Program Files\Google\Chrome\Application\chrome.exe";
				}
				ChromiumExeFlags = ConfigurationManager.AppSettings["ChromiumExeFlags"];
				if (string.IsNullOrEmpty(ChromiumExeFlags))
				{
					ChromiumExeFlags = @"--headless --disable-crash-reporter --disable-software-rasterizer --single-process --no-sandbox --disable-gpu --default-background-color=00000000 --run-all-compositor-stages-before-draw --virtual-time-budget=60000 --proxy-server='direct://' --proxy-bypass-list=* --disable-logging --disable-extensions --print-to-pdf-no-header --no-pdf-header-footer";
				}

				// The property is a long but is filled from an int conversion with 0 as the
				// fallback, so it stays within the int range.
				MasterAuthPin = Utility.ConvertToInt(ConfigurationManager.AppSettings["MasterAuthPin"], 0);

				// Creates ServerTempPath if it does not exist yet; this runs after every setting
				// that copies the path. RunSanityChecks repeats the existence check later, but
				// only warns.
				if (!Directory.Exists(ServerTempPath))
				{
					Directory.CreateDirectory(ServerTempPath);
				}
				// Receives the raw connection string, which may be null; parsing is left to
				// ADConnectionSettings.
				ADConnectionSettings = new ADConnectionSettings(ConfigurationManager.AppSettings["ADConnectionString"]);

				SkipLogDirectoryRecreate = Utility.ConvertToInt(ConfigurationManager.AppSettings["SkipLogDirectoryRecreate"], 0) == 1;
				AllowAttachHL7OldDocs = Utility.ConvertToInt(ConfigurationManager.AppSettings["AllowAttachHL7OldDocs"], 0) == 1;
				DisableDBTransaction = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableDBTransaction"], 0) == 1;
				UpdateHL7XPN = Utility.ConvertToInt(ConfigurationManager.AppSettings["UpdateHL7XPN"], 0) == 1;
				MSIRestoreSessions = Utility.ConvertToInt(ConfigurationManager.AppSettings["MSIRestoreSessions"], 0) == 1;

				// These four are kept as raw strings, null when unset; EnableStudyChat and
				// EnableOrgReports are not turned into booleans here.
				LocalAuthKey = ConfigurationManager.AppSettings["LocalAuthKey"];
				EnableStudyChat = ConfigurationManager.AppSettings["EnableStudyChat"];
				UniservDocPullURL = ConfigurationManager.AppSettings["UniservDocPullURL"];
				EnableOrgReports = ConfigurationManager.AppSettings["EnableOrgReports"];

				// Parses ';'-separated key=value pairs into a new CustomEmailAccount. Keys are
				// matched case-insensitively (usernameformat, number, password), and unknown keys
				// are ignored. A value that itself contains '=' splits into three or more parts
				// and is dropped, and "password=" with nothing after it splits into one part and
				// is dropped too. CustomEmailAccount stays null when the key is unset.
				string customEmailCredentials = ConfigurationManager.AppSettings["CustomEmailCredentials"];
				if (!string.IsNullOrEmpty(customEmailCredentials))
				{
					CustomEmailAccount = new CustomEmailAccount();
					customEmailCredentials.Split(';')
					.ForEach(x =>
					{
						var pairs = x.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
						if (pairs.Length == 2)
						{
							switch (pairs[0].ToLowerInvariant())
							{
								case "usernameformat": CustomEmailAccount.UsernameFormat = pairs[1]; break;
								case "number": CustomEmailAccount.Number = Utility.ConvertToInt(pairs[1]); break;
								case "password": CustomEmailAccount.Password = pairs[1]; break;
							}
						}
					});
				}

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["ContinuousAllocationServiceEnabled"]);
				ContinuousAllocationServiceEnabled = tmp == 1;

				// Allocation window: 90 days ahead and 7 days back unless the keys say otherwise.
				ContinuousAllocationMaxLookaheadDays = Utility.ConvertToInt(ConfigurationManager.AppSettings["ContinuousAllocationMaxLookaheadDays"], 90);

				ContinuousAllocationLookbackDays = Utility.ConvertToInt(ConfigurationManager.AppSettings["ContinuousAllocationLookbackDays"], 7);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["StorageCommitServiceEnabled"]); // Fans will disable this until bed scale proven.
				StorageCommitServiceEnabled = tmp == 1;

				// Each storage-commit setting takes any integer that parses and otherwise uses 5
				// minutes, 60 minutes and 100 requests.
				if (int.TryParse(ConfigurationManager.AppSettings["StorageCommitCheckIntervalMinutes"], out int tmpStorageCommitCheckIntervalMinutes))
				{
					StorageCommitCheckIntervalMinutes = tmpStorageCommitCheckIntervalMinutes;
				}
				else
				{
					StorageCommitCheckIntervalMinutes = 5;
				}
				if (int.TryParse(ConfigurationManager.AppSettings["StorageCommitTimeOutMinutes"], out int tmpStorageCommitTimeOutMinutes))
				{
					StorageCommitTimeOutMinutes = tmpStorageCommitTimeOutMinutes;
				}
				else
				{
					StorageCommitTimeOutMinutes = 60;
				}
				if (int.TryParse(ConfigurationManager.AppSettings["StorageCommitRequestsToProcess"], out int tmpStorageCommitRequestsToProcess))
				{
					StorageCommitRequestsToProcess = tmpStorageCommitRequestsToProcess;
				}
				else
				{
					StorageCommitRequestsToProcess = 100;
				}
				// Requires 24-hour "HH:mm" with the invariant culture. Because the format has no
				// date, the parsed DateTime carries the date on which the class initialised.
				// Anything else falls back to 09:00.
				if (DateTime.TryParseExact(ConfigurationManager.AppSettings["SMSScheduleSendTime"], "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var tmpSchedSendTime))
				{
					SMSScheduleSendTime = tmpSchedSendTime;
				}
				else
				{
					SMSScheduleSendTime = DateTime.ParseExact("09:00", "hh:mm", CultureInfo.InvariantCulture, DateTimeStyles.None);
				}

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["SMSExamReminderEnabled"]);
				SMSExamReminderEnabled = (tmp == 1);

				// Stays at the enum's default value when the key is missing or does not parse; the
				// match is case-sensitive.
				if (Enum.TryParse(ConfigurationManager.AppSettings["Prefetch2DImageResponseModes"], out Prefetch2DImageResponseMode prefetch2DImageResponseMode))
				{
					Prefetch2DImageResponseModes = prefetch2DImageResponseMode;
				}

				// Prefetch threads follow the positive-or-capped rule with a cap of 4.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["Prefetch2DImageResponseThreads"]);
				Prefetch2DImageResponseThreads = tmp > 0 ? tmp : Math.Min(Environment.ProcessorCount, 4);

				// 1000 KB unless an integer is set.
				if (int.TryParse(ConfigurationManager.AppSettings["MaxStreamingResponseSizeKB"], out int tmpMaxStreamingResponseSizeKB))
				{
					MaxStreamingResponseSizeKB = tmpMaxStreamingResponseSizeKB;
				}
				else
				{
					MaxStreamingResponseSizeKB = 1000;
				}

				// Parsed case-insensitively, unlike IdentityProvider, and a failure falls back to
				// Subject. The property's setter is private, so this constructor is its only
				// writer.
				if (!Enum.TryParse(ConfigurationManager.AppSettings["OAuthMatchingCriteria"], true, out OAuthMatchingCriteria oAuthMatchingCriteria))
					oAuthMatchingCriteria = OAuthMatchingCriteria.Subject;
				OAuthMatchingCriteria = oAuthMatchingCriteria;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["ATNASyslogEnabled"]);
				ATNASyslogEnabled = (tmp == 1);

				// ATNASyslogMessageType is a bool, true only for 1; the service interval below
				// defaults to 30 when unparsable.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["ATNASyslogMessageType"]);
				ATNASyslogMessageType = (tmp == 1);

				if (int.TryParse(ConfigurationManager.AppSettings["ATNASyslogServiceInterval"], out int tmpATNASyslogServiceInterval))
				{
					ATNASyslogServiceInterval = tmpATNASyslogServiceInterval;
				}
				else
				{
					ATNASyslogServiceInterval = 30;
				}

				// 1024 * 4 gives a 4096 MB default.
				if (int.TryParse(ConfigurationManager.AppSettings["MSIDiskCacheMinSizeMB"], out int tmpMSIDiskCacheMinSizeMB))
				{
					MSIDiskCacheMinSizeMB = tmpMSIDiskCacheMinSizeMB;
				}
				else
				{
					MSIDiskCacheMinSizeMB = 1024 * 4;
				}

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["PreferLocalNodeEnabled"]);
				PreferLocalNodeEnabled = tmp == 1;

				// Math.Max sets a 4 MB floor, so "2" becomes 4 and "16" stays 16; a missing or
				// non-numeric value gives 8.
				if (int.TryParse(ConfigurationManager.AppSettings["FoDicomDirStackSizeInMB"], out int tmpFoDicomDirStackSizeInMB))
				{
					FoDicomDirStackSizeInMB = Math.Max(tmpFoDicomDirStackSizeInMB, 4); //Default 8 MB or   wont be less than 4 MB.
				}
				else
				{
					FoDicomDirStackSizeInMB = 8; //Default 8 MB
				}

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisableVolumizerStudyWatchList"]); // Until we have configured different AMM beds with auth
				DisableVolumizerStudyWatchList = tmp == 1;

				// 5 seconds unless any integer is set.
				if (int.TryParse(ConfigurationManager.AppSettings["VolumizerStudyWatchListTimerSeconds"], out int tmpVolumizerStudyWatchListTimerSeconds))
				{
					VolumizerStudyWatchListTimerSeconds = tmpVolumizerStudyWatchListTimerSeconds;
				}
				else
				{
					VolumizerStudyWatchListTimerSeconds = 5;
				}

				NumberOfCoreTruncatedVolumeLoadingThreads = (uint)Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfCoreTruncatedVolumeLoadingThreads"], 1); //Default 1

				// Both preferred-archive switches need exactly 1.
				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["UseDBPreferredArchive"]);
				UseDBPreferredArchive = tmp == 1;

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["CheckAndCorrectPreferredArchive"]);
				CheckAndCorrectPreferredArchive = tmp == 1;

				EnableStorageTierManagementService = ConfigurationManager.AppSettings["EnableStorageTierManagementService"] == "1";

				// The AllowedDocumentTypes section, when present, is read as a Hashtable whose
				// values are comma-separated MIME types; an entry ".mp4" = "video/mp4,video/x-m4v"
				// becomes a two-item list. Keys are used as written, so they include the leading
				// dot. Without the section, a built-in map of 13 extensions applies.
				var section = ConfigurationManager.GetSection("AllowedDocumentTypes");
				if (section != null)
					AcceptableDocumentUploadFileTypes = (section as Hashtable).Cast<DictionaryEntry>()
										 .ToDictionary(
											  n => n.Key.ToString(),
											  n => n.Value.ToString().Split(',').ToList());
				else
					AcceptableDocumentUploadFileTypes = new Dictionary<string, List<string>>()
					{
						{ ".pdf", new List<string>(new string[] { "application/pdf" }) },
						{ ".doc", new List<string>(new string[] { "application/msword" }) },
						{ ".docx", new List<string>(new string[] { "application/vnd.openxmlformats-officedocument.wordprocessingml.document" }) },
						{ ".txt", new List<string>(new string[] { "text/plain" }) },
						{ ".jpg", new List<string>(new string[] { "image/jpeg" }) },
						{ ".jpeg", new List<string>(new string[] { "image/jpeg" }) },
						{ ".gif", new List<string>(new string[] { "image/gif" }) },
						{ ".png", new List<string>(new string[] { "image/png" }) },
						{ ".tiff", new List<string>(new string[] { "image/tiff" }) },
						{ ".tif", new List<string>(new string[] { "image/tiff" }) },
						{ ".bmp", new List<string>(new string[] { "image/bmp" }) },
						{ ".rtf", new List<string>(new string[] { "application/rtf" }) },
						{ ".mp4", new List<string>(new string[] { "video/mp4", "video/x-m4v" }) },
					};

				ModalitySampleLimit = Utility.ConvertToInt(ConfigurationManager.AppSettings["ModalitySampleLimit"], 10); //Return a maximum of 10 modalities alphabetically
				AlwaysOverwriteDicomWithDB = ConfigurationManager.AppSettings["AlwaysOverwriteDicomWithDB"] == "1";

				StudyOrgArchiveS3MigrationServiceEnabled = ConfigurationManager.AppSettings["StudyOrgArchiveS3MigrationServiceEnabled"] == "1";

				// The blob tier service needs the exact string "1"; it takes 1024 events per pass
				// every 30 seconds unless configured.
				ProcessBlobTierChangeEventServiceEnabled = ConfigurationManager.AppSettings["ProcessBlobTierChangeEventServiceEnabled"] == "1";
				ProcessBlobTierChangeEventServiceNumberOfEventsToTake = Utility.ConvertToInt(ConfigurationManager.AppSettings["ProcessBlobTierChangeEventServiceNumberOfEventsToTake"], 1024);
				ProcessBlobTierChangeEventServiceIntervalInSeconds = Utility.ConvertToInt(ConfigurationManager.AppSettings["ProcessBlobTierChangeEventServiceIntervalInSeconds"], 30);

				StudyOrgArchiveS3MigrationServiceParallelism = Utility.ConvertToInt(ConfigurationManager.AppSettings["StudyOrgArchiveS3MigrationServiceParallelism"], 8);//Default 8

				// Retrieve defaults are a 500 ms poll, a 300 s overall timeout, and 120 s each for
				// the gateway and the upload. The auto refresh poll defaults to 10 s.
				CMRetrievePollInterval_ms = Utility.ConvertToInt(ConfigurationManager.AppSettings["CMRetrievePollInterval_ms"], 500);
				CMRetrieveTimeout_sec = Utility.ConvertToInt(ConfigurationManager.AppSettings["CMRetrieveTimeout_sec"], 300);
				CMRetrieveGatewayTimeout_sec = Utility.ConvertToInt(ConfigurationManager.AppSettings["CMRetrieveGatewayTimeout_sec"], 120);
				CMRetrieveGatewayUploadTimeout_sec = Utility.ConvertToInt(ConfigurationManager.AppSettings["CMRetrieveGatewayUploadTimeout_sec"], 120);
				AutoRefreshPollInterval_sec = Utility.ConvertToInt(ConfigurationManager.AppSettings["AutoRefreshPollInterval_sec"], 10);

				tmp = Utility.ConvertToInt(ConfigurationManager.AppSettings["DisablePermissionsSessionCache"]);
				DisablePermissionsSessionCache = tmp == 1;

				// Needs exact yyyy-MM-dd; an unset or unparsable value leaves default(DateTime),
				// which is DateTime.MinValue.
				if (DateTime.TryParseExact(ConfigurationManager.AppSettings["StudyOrgArchiveS3MigrationEarliestStudyInsertDate"], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var studyOrgArchiveS3MigrationEarliestStudyInsertDate))
				{
					StudyOrgArchiveS3MigrationEarliestStudyInsertDate = studyOrgArchiveS3MigrationEarliestStudyInsertDate;
				}

				DisableVolGWFoDicom = ConfigurationManager.AppSettings["DisableVolGWFoDicom"] == "1";
				EnableFoDicomLogging = ConfigurationManager.AppSettings["EnableFoDicomLogging"] == "1"; // defaults to false

				// Uses IsNullOrWhiteSpace here, so a value of only spaces also falls back.
				Linq2DBConnectionStringName = ConfigurationManager.AppSettings["Linq2DBConnectionStringName"];
				if (string.IsNullOrWhiteSpace(Linq2DBConnectionStringName))
				{
					Linq2DBConnectionStringName = "B3DNETDB"; // default
				}

				// The token is kept raw, and the Azure tier defaults to "Hot" when unset.
				BlobStorageEventHandlerToken = ConfigurationManager.AppSettings["BlobStorageEventHandlerToken"];
				StudyOrgArchiveBackupAzureTier = ConfigurationManager.AppSettings["StudyOrgArchiveBackupAzureTier"]; // Cold/Hot/Archive - backups go to which tier
				if (string.IsNullOrEmpty(StudyOrgArchiveBackupAzureTier))
				{
					StudyOrgArchiveBackupAzureTier = "Hot";
				}

				// Both range properties keep (MinValue, MinValue) from their initializers unless
				// their key is non-empty; parsing is done by Utility.ParseDateTimeRangeForSql.
				string studyOrgArchiveBackupStDateRange = ConfigurationManager.AppSettings["StudyOrgArchiveBackupStDateRange"];
				if (!string.IsNullOrEmpty(studyOrgArchiveBackupStDateRange))
				{
					StudyOrgArchiveBackupStDateRange = Utility.ParseDateTimeRangeForSql(studyOrgArchiveBackupStDateRange);
				}

				string studyOrgArchiveBackupInsertDateRange = ConfigurationManager.AppSettings["StudyOrgArchiveBackupInsertDateRange"];
				if (!string.IsNullOrEmpty(studyOrgArchiveBackupInsertDateRange))
				{
					StudyOrgArchiveBackupInsertDateRange = Utility.ParseDateTimeRangeForSql(studyOrgArchiveBackupInsertDateRange);
				}

				StudyOrgArchiveBackupAccessionNumberSuffix = ConfigurationManager.AppSettings["StudyOrgArchiveBackupAccessionNumberSuffix"];
				// An empty mode falls back to "StDate".
				StudyOrgArchiveBackupMode = ConfigurationManager.AppSettings["StudyOrgArchiveBackupMode"];
				if (string.IsNullOrEmpty(StudyOrgArchiveBackupMode))
				{
					StudyOrgArchiveBackupMode = "StDate";
				}

				// Defaults to the processor count, with no positive-value check.
				NumberOfJobsProcessors = Utility.ConvertToInt(ConfigurationManager.AppSettings["NumberOfJobsProcessors"], Environment.ProcessorCount);

				// HTB needs exactly 1, and its length falls back to 256.
				EnableHTB = Utility.ConvertToInt(ConfigurationManager.AppSettings["EnableHTB"]) == 1;
				HTBLength = Utility.ConvertToInt(ConfigurationManager.AppSettings["HTBLength"], 256); //Default 256

				SCOTTimerServiceEnabled = ConfigurationManager.AppSettings["SCOTTimerServiceEnabled"] == "1";

				// SCOT processing takes 256 items every 60 seconds unless configured; the
				// additional tags are a raw string.
				SCOTMaxItemsToProcess = Utility.ConvertToInt(ConfigurationManager.AppSettings["SCOTMaxItemsToProcess"], 256); //Default 256
				SCOTCheckIntervalSeconds = Utility.ConvertToInt(ConfigurationManager.AppSettings["SCOTCheckIntervalSeconds"], 60); //Default 60 seconds, if there are no items just proceed to the next check.
				SCOTAdditionalTags = ConfigurationManager.AppSettings["SCOTAdditionalTags"];

				ForceTruncateToDBVolume = ConfigurationManager.AppSettings["ForceTruncateToDBVolume"] == "1"; //Reevaluate all requests

				// Inverted test: only the exact string "0" turns this off, so an unset key leaves
				// it on.
				FoDicomNullUIMitigation = ConfigurationManager.AppSettings["FoDicomNullUIMitigation"] != "0"; //Default true

				// Cache sizes fall back to 100 and 30, and the viewer is disabled only by "1".
				PathologyPixelDataCacheSize = Utility.ConvertToInt(ConfigurationManager.AppSettings["PathologyPixelDataCacheSize"], 100); //Default 100
				PathologyResponseCacheSize = Utility.ConvertToInt(ConfigurationManager.AppSettings["PathologyResponseCacheSize"], 30); //Default 30
				DisablePathologyViewer = ConfigurationManager.AppSettings["DisablePathologyViewer"] == "1"; //Default false
				if (float.TryParse(ConfigurationManager.AppSettings["PathologyLQRatio"], out float tmpPathologyLQRatio))
				{
					PathologyLQRatio = tmpPathologyLQRatio;
				}
				else
				{
					PathologyLQRatio = 4;
				}
				if (float.TryParse(ConfigurationManager.AppSettings["PathologyHQRatio"], out float tmpPathologyHQRatio))
				{
					PathologyHQRatio = tmpPathologyHQRatio;
				}
				else
				{
					PathologyHQRatio = 1;
				}

				// Tier polling needs "1" and runs every 60 seconds unless configured.
				StorageTierPollingServiceEnabled = ConfigurationManager.AppSettings["StorageTierPollingServiceEnabled"] == "1";
				StorageTierPollingServiceIntervalInSeconds = Utility.ConvertToInt(ConfigurationManager.AppSettings["StorageTierPollingServiceIntervalInSeconds"], 60);

				// Must follow the ProcessBlobTierChangeEventService settings. Rehydration
				// notifications are on when their own key is "1" or when that service is enabled.
				// Their interval defaults to that service's interval, which is 30 s unless set.
				RehydrationNotificationServiceEnabled = (ConfigurationManager.AppSettings["RehydrationNotificationServiceEnabled"] == "1") || ProcessBlobTierChangeEventServiceEnabled;
				RehydrationNotificationServiceIntervalInSeconds = Utility.ConvertToInt(ConfigurationManager.AppSettings["RehydrationNotificationServiceIntervalInSeconds"], ProcessBlobTierChangeEventServiceIntervalInSeconds);

				// A missing section is replaced by an empty Hashtable, so ExperimentalFeatures is
				// an empty map rather than null; a feature is true only for the value "1".
				ExperimentalFeatures = ((ConfigurationManager.GetSection("ExperimentalFeatures") ?? new Hashtable()) as Hashtable).Cast<DictionaryEntry>()
										 .ToDictionary(
											  n => n.Key.ToString(),
											  n => n.Value.ToString() == "1");

				// 3000 ms unless an integer is set; the flush interval below defaults to 0.
				if (int.TryParse(ConfigurationManager.AppSettings["WcfTimingSlowThresholdInMs"], out int tmpWcfTimingSlowThresholdInMs))
				{
					WcfTimingSlowThresholdInMs = tmpWcfTimingSlowThresholdInMs;
				}
				else
				{
					WcfTimingSlowThresholdInMs = 3000;
				}

				if (double.TryParse(ConfigurationManager.AppSettings["WcfTimingFlushIntervalHours"], out double tmpWcfTimingFlushIntervalHours))
				{
					WcfTimingFlushIntervalHours = tmpWcfTimingFlushIntervalHours;
				}
				else
				{
					WcfTimingFlushIntervalHours = 0;
				}
			}
			catch (Exception ex)
			{
				// Stores the exception rather than rethrowing it, so the static constructor
				// completes. RunSanityChecks later logs it, and rethrows it only when asked.
				InitError = ex;
			}
		}
		public static bool SkipCertificateError { get; set; }
		public static string UploadDirectoryToReplace { get; set; }
		public static string UploadDirectory { get; set; }
		public static string SecondaryUploadDirectory { get; set; }
		public static int WaitForAssociationProcessingIntervalInSec { get; set; }
		public static bool EnableWaitForAssociationProcessing { get; set; }
		public static int WaitForAssociationProcessingSleepInMilliSec { get; set; }
		public static string DownloadDirectory { get; set; }
		public static string HL7DownloadDirectory { get; set; }
		public static string ForwardDirectory { get; set; }
		public static string WebUploadDirectory { get; set; }
		public static string ServerTempPath { get; set; }
		public static string DictationsAudioStoragePath { get; set; }
		public static string GatewayLANTempPath { get; set; }
		public static int StudyPriorRetrieveRetryMaxDays { get; set; }
		public static string ServerMSIExtractPath { get; set; }
		public static string ChromiumExePath { get; set; }
		public static string ChromiumExeFlags { get; set; }
		public static string WebServerExePath { get; set; }
		public static string AuditPath { get; set; }
		public static string ProgramsFolderPath { get; set; }
		public static string MSIGeneratorExePath { get; set; }
		public static string CompressionMimeType { get; set; }
		public static string VolumizerExePath { get; set; }
		public static string UpdaterExePath { get; set; }
		public static string StudyLoadFile { get; set; }
		public static string ConfigPath { get; set; }
		public static string ConfigOverridesPath { get; set; }
		public static bool VolumizerSortByIPPz { get; set; }
		/// <summary>
		/// Set from the PELMERIA severity conversion at the start of the constructor.
		/// </summary>
		public static LogLevel LogLevel { get; set; }
		public static int MaxStudyResults { get; set; }
		public static int MaxListResults { get; set; }
		public static int CMoveHeartBeatIntervalsInSeconds { get; set; }

		public static int TempBlockUserLoginAttempts { get; set; }

		public static int TempBlockUserLoginDurationInMinutes { get; set; }

		public static string LocalAET { get; set; }
		public static bool IsPrivateInstallation { get; set; }
		public static bool VolumeTruncationServiceAllowExpansion { get; set; }
		public static int VolumeTruncationStudiesToTake { get; set; }
		public static int VolumeTruncationServiceDataAgeInDaysByInsertDate { get; set; }
		public static int VolumeTruncationServiceDataAgeInDaysByStudyDate { get; set; }
		public static int VolumeTruncationServiceDataRelaxAgeInDaysByInsertDate { get; set; }
		public static int VolumeTruncationServiceDataAgeInDaysByUpdateDate { get; set; }
		public static bool DisableDeleteIntegrityTest { get; set; }
		public static bool IsByPassSubscription { get; set; }
		public static bool UseExtendedStudyIdentifier { get; set; }
		public static int NumberOfVolumizers { get; set; }
		public static int NumberOfPostProcessors { get; set; }
		public static Dictionary<string, string> PostProcessingStudyDesc { get; set; }
		public static Dictionary<string, string> PostProcessingSeriesDesc { get; set; }
		public static bool IsLoggerShowPIDAndTID { get; set; }
		public static int MaxNumberOfProcessingVolumes { get; set; }
		public static int AssociationThresholdForToBigQueue { get; set; }
		public static int DelayInSecondsIfVolumizerOverloaded { get; set; }
		public static int DicomSendThreadFrequencyInSec { get; set; }
		public static int NumberOfDecompressionThreads { get; set; }
		public static int NumberOfRenderThreads { get; set; }
		public static int NumberOfReformationThreads { get; set; }
		public static bool UseExternalZipper { get; set; }
		public static bool DisableCreateNewViewerSession { get; set; }
		public static bool SMSEnabled { get; set; }
		public static string SMSApiAuth { get; set; }
		public static int NumberOfRebuildAssignmentThreads { get; set; }
		public static int NumberOfBuildArchiveThreads { get; set; }
		public static int GetDataThreadPoolParallelism { get; set; }
		public static int NumberOfBuildArchiveFileScanThreads { get; set; }
		public static int NumberOfBuildArchiveFileCopyThreads { get; set; }
		public static int NumberOfRebuildThreads { get; set; }
		public static int NumberOfVolumeGenerators { get; set; }
		public static int NumberOfAssociateProcessorThreads { get; set; }
		public static bool RunAutoDeleteService { get; set; }
		public static int SeriesCompressionParallelism { get; set; }
		public static int ExportDataJobParallelism { get; set; }
		public static int ReportPDFParallelism { get; set; }
		public static int StudyFileDeleteParallelism { get; set; }
		public static int AMMWaitForStudyReceiveCompleteInSeconds { get; set; }
		public static int VolumeTruncationParallelism { get; set; }
		public static int BackupSecondaryStorageParallelism { get; set; }
		public static int MergeSites { get; set; }
		public static bool RunAutoBackupService { get; set; }
		public static bool RunAutoSyncService { get; set; }
		public static string ImageServerTempFileLocation { get; set; }
		public static bool RunSendNotificationService { get; set; }
		public static bool RunHealthPortalNotificationsService { get; set; }
		public static bool RunHL7ProcessorService { get; set; }
		public static bool RunPeerReviewService { get; set; }
		public static bool RunTTRAlertService { get; set; }
		public static bool RunGRDMgmtService { get; set; }
		public static bool IsSendHL7ForTeleradiology { get; set; }
		public static bool DisableGRDLock { get; set; }
		public static bool GRDSkipPulledMessages { get; set; }
		public static bool RunPriorCollectorService { get; set; }
		public static bool RunLogsCollectorService { get; set; }
		public static bool DeleteTempFilesService { get; set; }
		public static bool DisableStudyWatchListService { get; set; }
		public static bool DisableAcceptUnexpectedImplicitEncoding { get; set; }
		public static bool RunMSIPreLoadService { get; set; }
		public static string CurrencyCode { get; set; }
		public static string GoogleAnalyticsCode { get; set; }
		public static int IISGatewayCallTimeoutInSeconds { get; set; }
		public static int NumberOf2DProcessingThreads { get; set; }
		public static string PathToOOConverter { get; set; }
		public static int NotificationMinutelyInterval { get; set; }
		public static string ServerPublicName { get; set; }
		public static string ReferrerPortalPublicName { get; set; }
		public static string PatientPortalPublicName { get; set; }
		public static string RenPublicName { get; set; }
		public static string SecondaryRenPublicName { get; set; }
		public static string ReportEndPoint { get; set; }
		public static string ServerUriScheme { get; set; }
		public static string ServerUriAddress { get; set; }
		public static string WebServerLocation { get; set; }
		public static string RenUriAddress { get; set; }
		public static bool IsGridCentralNode { get; set; }
		public static bool IsAlwaysUseSeriesDateAsStudyDateIfNull { get; set; }
		public static bool IsGridProcessMessagesDisabled { get; set; }
		public static bool IsInMemoryDecompressionOfIncomingDataEnabled { get; set; }
		public static bool IsGridPublishMessagesEnabled { get; set; }
		public static bool IsGridPriorManagementEnabled { get; set; }
		public static bool IsGridPullMessagesEnabled { get; set; }
		public static bool DisableCMPatientIDCheck { get; set; }
		public static bool IsRelaxedNameMatching { get; set; }
		public static string GRDMessageVersion { get; set; }
		public static string ServerDomainName { get; set; }
		public static bool UseTempFolderForVolumization { get; set; }
		public static bool AutoDeleteDryRun { get; set; }
		public static int OrphanedRecordsDeleteBatchSize { get; set; }
		public static int OrphanedRecordsCommandTimeoutSeconds { get; set; }
		public static int NumberOfInsertImagesThreads { get; set; }
		public static int NumberOfCheckDeletionThreads { get; set; }
		public static int NumberOfAssociationDeletionThreads { get; set; }
		public static int DeleteDelay { get; set; }
		public static int LocalNodeDeleteDateType { get; set; }

		public static string DotNetVer { get; set; }
		public static bool SaveEmailCopy { get; set; }
		public static bool AcceptUploadedAssociationsAsTrueIfStudyOUIDIsNull { get; set; }
		public static bool SLGPURenderingDisabled { get; set; }
		public static bool DisableUnprocessedStudiesStatusThread { get; set; }
		public static bool DisableLogicalVolumizationThread { get; set; }
		public static bool UseGRDCustomBinding { get; set; }

		public static bool CompressArchive { get; set; }
		public static bool DICOMQRServiceEnabled { get; set; }
		public static bool AssociationServiceEnabled { get; set; }
		public static bool LogicalVolumeServiceEnabled { get; set; }
		public static bool CoreVolumeServiceEnabled { get; set; }
		public static bool PostProcessingServiceEnabled { get; set; }
		public static bool ModuleServiceEnabled { get; set; }
		public static bool EnableVolumeTruncationService { get; set; }
		public static bool XMLStudyInfoDumpServiceEnabled { get; set; }
		public static bool HL7SendReceiveServiceEnabled { get; set; }
		public static int TopHL7MessagesToBeRetrieved { get; set; }

		public static bool CDViewersEnabled { get; set; }
		public static string CDViewersPath { get; set; }
		public static bool ZipDataCheckerEnabled { get; set; }
		public static bool DeviceFingerPrintingEnabled { get; set; }
		public static bool UseMemoryStreamDicomSave { get; set; }
		public static bool RoleRestrictiveAssignEnabled { get; set; }

		public static int MultiThreadedDownloadChunkSizeKB { get; set; }
		public static int MultiThreadedDownloadParallelism { get; set; }
		public static int MultiThreadedUploadChunkSizeKB { get; set; }
		public static int MultiThreadedUploadChunkMergeParallelism { get; set; }
		public static int MultiThreadedUploadParallelism { get; set; }
		public static int MultiThreadedUploadRetries { get; set; }

		public static bool BackupSecondaryStorageEnabled { get; set; }
		public static bool BSSSeriesCheckEnabled { get; set; }
		public static bool MergeSitesRealRun { get; set; }
		public static string InstallDirectory { get; set; }

		public static bool IsSkipCoreVolumization { get; set; }
		public static bool IsOnlyTruncateVolumeIfFileExists { get; set; }
		public static int BackupSecondaryStorageNonPermanentArchiveDeleteDelayInDays { get; set; }
		public static bool BackupSecondaryStorageDeletionEnabled { get; set; }
		public static int PreloaderPingParallelism { get; set; }

		public static bool IsMSIServiceHostIPv6 { get; set; }
		public static long MasterAuthPin { get; set; }

		public static int MSIMessageSizeInMB { get; set; }
		public static bool UseMemoryMapFileMSIMessagePassing { get; set; }

		/// <summary>
		/// Reads index 0 of ArchivePrimaryPaths on every access instead of caching it, so it
		/// follows any later change to that list.
		/// </summary>
		public static Archive ArchivePrimary => ArchivePrimaryPaths[0];
		/// <summary>
		/// Reads index 0 of ArchiveBackupPaths, which holds the default backup path whenever
		/// BackupArchive is unset.
		/// </summary>
		public static Archive ArchiveBackup => ArchiveBackupPaths[0];
		public static Archive ArchiveAzureCloudBackup { get; set; }
		public static Archive ArchiveS3CloudBackup { get; set; }

		/// <summary>
		/// The constructor sets this only in the Archive-key branch. It is a public field, so other
		/// code can also change it, and nothing here checks it against ArchivePrimaryPaths
		/// afterwards.
		/// </summary>
		public static int PrimaryVolumeArchiveIndex = 0;
		/// <summary>
		/// Static field initializers run before the static constructor body even though they appear
		/// after it, so these lists already exist when the constructor adds to them.
		/// </summary>
		public static MultipleArchives ArchivePrimaryPaths = new MultipleArchives();
		public static MultipleArchives ArchiveBackupPaths = new MultipleArchives();
		public static MultipleArchives ArchiveDeletePaths = new MultipleArchives();
		public static MultipleArchives ArchiveCompressPaths = new MultipleArchives();
		public static ADConnectionSettings ADConnectionSettings { get; set; }

		/// <summary>
		/// Filled by the DICOMQRConfiguration loop, in the order the names are listed; skipped
		/// entries leave no trace here.
		/// </summary>
		public static List<DicomInfo> DicomListerInformation = new List<DicomInfo>();

		/// <summary>
		/// Fields rather than properties, whose initializers match the defaults the constructor
		/// applies.
		/// </summary>
		public static int NumberOfDicomSendRetries = 0;
		public static int ParallelSendThreads = 4;
		public static int SecondsToSleepWhenDicomSendFailed = 60;
		/// <summary>
		/// readonly, yet replaced by the HL7 reader's results in the static constructor, the only
		/// place where that is allowed.
		/// </summary>
		public static readonly List<HL7ServerInfo> Hl7ServerInformation = new List<HL7ServerInfo>();
		public static readonly HL7ServerInfo Hl7SembleServerInformation = null;
		public static bool SkipLogDirectoryRecreate { get; set; }
		public static bool DisableDBTransaction { get; set; }
		public static bool AllowAttachHL7OldDocs { get; set; }
		public static bool UpdateHL7XPN { get; set; }
		public static bool MSIRestoreSessions { get; set; }
		public static string LocalAuthKey { get; set; }
		public static string EnableStudyChat { get; set; }
		public static string EnableOrgReports { get; set; }
		public static bool PrintBatchJobs { get; set; }
		public static bool FileMD5CheckEnabled { get; set; }
		public static float MaxSRSizeInMB { get; set; }
		public static int AzureBackupPrioritizeStudiesDaysFromNow { get; set; }
		public static int S3BackupPrioritizeStudiesDaysFromNow { get; set; }

		/// <summary>
		/// Initialised to 4 and reassigned only for values of 0 or more.
		/// </summary>
		public static int NumberOfPreLoadEmptyMSI = 4;
		/// <summary>
		/// -1 is the value when the key is absent.
		/// </summary>
		public static long MaxNumberOfGridMessagesBeforeStopPulling = -1;
		public static bool UsePlainPasswordMatching { get; set; }
		public static IdentityProvider IdentityProvider { get; set; }
		public static bool EnableSingleSignOn { get; set; }
		/// <summary>
		/// The setter is private, so OAuthMatchingCriteria can change only inside this class, and
		/// only the static constructor sets it.
		/// </summary>
		public static OAuthMatchingCriteria OAuthMatchingCriteria { get; private set; }
		public static string OAuthRedirect { get; set; }
		public static string OAuthServerLogin { get; set; }
		public static string SamlIssuer { get; set; }
		public static string SamlServer { get; set; }
		public static string SamlServerMetaDataUrl { get; set; }
		public static string SamlServerCertificate { get; set; }
		public static int ATNASyslogServiceInterval { get; set; }
		public static bool ATNASyslogEnabled { get; set; }
		public static bool ATNASyslogMessageType { get; set; }
		public static string OAuthServer { get; set; }
		public static string OAuthClientId { get; set; }
		public static string OAuthClientSecret { get; set; }
		public static bool ConcordFaxEnabled { get; set; }
		public static string ConcordFaxTokenEndpoint { get; set; }
		public static string ConcordFaxAPIEndpoint { get; set; }
		public static string ConcordFaxClientId { get; set; }
		public static bool HL7PatientQueryEnabled { get; set; }
		public static CustomEmailAccount CustomEmailAccount { get; set; }
		public static string ReferrerPortalURL { get; set; }
		public static DateTime IgnoreCompressionErrorBeforeThisDateyyyyMMdd { get; set; }
		public static string PPSupportEmail { get; set; }
		public static string PPSupportPhone { get; set; }
		public static string PPShareURL { get; set; }
		public static string GatewayMSIAet { get; set; }
		/// <summary>
		/// A (low, high) tuple of ports; the constructor stores only pairs with 0 &lt; low &lt;=
		/// high.
		/// </summary>
		public static (int, int) GatewayMSIPortRange { get; set; }
		public static string VolumeTempFolder { get; set; }
		/// <summary>
		/// The initializer applies unless a positive MaxNumberOfIsolatedImagesInSeries is
		/// configured.
		/// </summary>
		public static int MaxNumberOfIsolatedImagesInSeries { get; set; } = 2048;
		public static bool DisableBucketNameCheck { get; set; }
		public static int EmptyMSIWorkingSetIntervalInMin { get; set; }
		public static string UniservDocPullURL { get; set; }
		public static string TempGWSDataPath { get; set; }
		public static int PrintRISOrderProcessingLogInSeconds { get; set; }
		public static bool UseDBTransactionInInsertOrUpdateRISAppointment { get; set; }
		public static bool PreloadStudySwapDriveMode { get; set; }
		public static long PreloadStudySwapDriveModeFreeVirtualMemoryKB { get; set; }
		public static long PreloadStudySwapDriveModeFreePhysicalMemoryKB { get; set; }
		public static int StudyOrgArchiveBackupServiceParallelism { get; set; }
		public static bool StudyOrgArchiveBackupServiceEnabled { get; set; }
		public static int StudyOrgArchiveBackupDownloadParallelism { get; set; }
		public static bool StudyOrgArchiveBackupDeletionServiceEnabled { get; set; }
		public static int S3ThreadPoolMaxNumberOfThreads { get; set; }
		/// <summary>
		/// The constructor assigns this, so the initializer matters only if an earlier exception
		/// stops the constructor before that step.
		/// </summary>
		public static int DefaultConnectionLimit { get; set; } = 65535;

		public static bool EnablePullGridSynchronisation { get; set; }
		public static int GridSyncUploadParallelismStudySplit { get; set; }
		public static int GridBackupParallelismStudySplit { get; set; }
		public static int GridSyncDownloadParallelismStudySplit { get; set; }
		public static int GridBackupParallelismSmall { get; set; }
		public static int GridBackupParallelismMedium { get; set; }
		public static int GridBackupParallelismLarge { get; set; }

		public static bool EnableMultiPartWebDownload { get; set; }
		public static int GridSyncParallelismUploadSmall { get; set; }
		public static int GridSyncParallelismUploadMedium { get; set; }
		public static int GridSyncParallelismUploadLarge { get; set; }
		public static int GridSyncParallelismDownloadSmall { get; set; }
		public static int GridSyncParallelismDownloadMedium { get; set; }
		public static int GridSyncParallelismDownloadLarge { get; set; }
		public static int GridPriorRetrieveParallelismDownloadSmall { get; set; }
		public static int GridPriorRetrieveParallelismDownloadMedium { get; set; }
		public static int GridPriorRetrieveParallelismDownloadLarge { get; set; }
		public static int MaxNumberOfImagesForSmallUploadJob { get; set; }
		public static int MaxNumberOfImagesForMediumUploadJob { get; set; }
		public static int MaxGridUploadImages { get; set; }
		public static int RemoteStudyQueryTimeoutInMs { get; set; }
		public static bool EnableImprovedGalmeRenPermissionsChecking { get; set; }
		public static bool EnableAccessibilityStatement { get; set; }
		public static bool OmitTraceFromGatewayUnreachableLog { get; set; }
		public static bool TrustSeriesCompressionState { get; set; }

		/// <summary>
		/// Reading any member first runs the static constructor, so InitError is final by the time
		/// this body runs. Any stored error is logged, and when rethrowInitException is true that
		/// same exception object is thrown, ending the method before the checks below.
		/// </summary>
		public static void RunSanityChecks(bool rethrowInitException)
		{
			if (InitError != null)
			{
				PlatformLogger.LogErr("CFH - RunSanityChecks(): Fatal error on start up - Static initialiser error was thrown", InitError);
				if (rethrowInitException)
					throw InitError;
			}

			// Still runs after an init failure when rethrowInitException is false;
			// ArchivePrimaryPaths may then be only partly filled.
			DataDirectories.CheckAccess(ArchivePrimaryPaths);

			// ConfigPath ends with a backslash when configured and is "" otherwise.
			// Directory.Exists returns false for "", so an unset ConfigPath always produces this
			// warning.
			if (!Directory.Exists(ConfigPath))
			{
				PlatformLogger.LogWarn("CFH - RunSanityChecks(): ConfigPath directory does not exist: " + ConfigPath);
			}

			if (!Directory.Exists(ServerTempPath))
			{
				PlatformLogger.LogWarn("CFH - RunSanityChecks(): ServerTempPath directory does not exist: " + ServerTempPath);
			}

			// Only a warning, so a short or missing secret does not stop start-up. The test counts
			// characters, so a 32-character value passes.
			if (string.IsNullOrEmpty(JaltaVexInternalClientSecret) || JaltaVexInternalClientSecret.Length < 32)
			{
				PlatformLogger.LogWarn("CFH - RunSanityChecks(): JaltaVexInternalClientSecret should be set and must be at least 32 characters long.");
			}
		}

		public static uint NumberOfCoreLoadingThreads { get; set; }
		public static bool WaitForVolumeToBeProcessed { get; set; }
		public static int SendEmailRetries { get; set; }
		public static bool MSIIgnoreTruncatedVolume { get; set; }
		public static int JaltaVexInternalClientTokenValidPeriodInSec { get; set; }
		public static bool DisableJaltaVexInternalClientTokenCheck { get; set; }
		public static string JaltaVexInternalClientSecret { get; set; }
		public static string JaltaVexInternalServiceIssuer { get; set; }
		public static string NexusJwtSecret { get; set; }
		/// <summary>
		/// These initializers equal the constructor's fallbacks and apply only if the constructor
		/// stops before reaching them.
		/// </summary>
		public static int NexusJwtTokenLifetimeSeconds { get; set; } = 120;
		public static double NexusJwtClockSkewScale { get; set; } = 0.1;
		public static bool SkipMailServerCertificateValidation { get; set; }
		public static bool SkipMailServerCertificateRevocationCheck { get; set; }
		public static int MSISessionExpireTimeInSeconds { get; set; }
		public static string WadoUrl { get; set; }
		public static string IHEInvokeImageDisplayUrlSigningKey { get; set; }
		public static int IHEInvokeImageDisplayUrlSigningClockSkewInMin { get; set; }
		public static int IHEInvokeImageDisplayUrlSigningValidDurationInMin { get; set; }
		public static bool DisableIHEInvokeImageDisplayUrlSignatureCheck { get; set; }
		public static bool EnableIHEInvokeImageDisplay { get; set; }
		public static bool SkipStudyOrgArchiveBackupDownloadCheck { get; set; }

		public static bool StorageCommitServiceEnabled { get; set; }
		public static bool ContinuousAllocationServiceEnabled { get; set; }
		public static int ContinuousAllocationMaxLookaheadDays { get; set; }
		public static int ContinuousAllocationLookbackDays { get; set; }
		public static int StorageCommitCheckIntervalMinutes { get; set; }
		public static int StorageCommitTimeOutMinutes { get; set; }
		public static int StorageCommitRequestsToProcess { get; set; }
		public static DateTime SMSScheduleSendTime { get; set; }
		public static bool SMSExamReminderEnabled { get; set; }
		public static int MaxStreamingResponseSizeKB { get; set; }

		public static Prefetch2DImageResponseMode Prefetch2DImageResponseModes { get; set; }
		public static int Prefetch2DImageResponseThreads { get; set; }

		public static int MSIDiskCacheMinSizeMB { get; set; }

		public static int FoDicomDirStackSizeInMB { get; set; }

		public static int MaxLinesToReturnForGatewayLogFiles { get; set; }

		public static int NumberOfBackgroundVolumeLoadThreads { get; set; }
		public static string StudyStatusHL7TemplateName { get; set; }
		/// <summary>
		/// Int32.MaxValue stands for no practical limit, the same value the constructor uses for
		/// non-positive settings.
		/// </summary>
		public static int JwtDefaultSessionMaxActivityInMin { get; set; } = Int32.MaxValue;
		public static string CardiacTimeSeriesDesc { get; set; }

		public static bool DisableVolumizerStudyWatchList { get; set; }
		public static int VolumizerStudyWatchListTimerSeconds { get; set; }

		public static uint NumberOfCoreTruncatedVolumeLoadingThreads { get; set; }

		public static bool PreferLocalNodeEnabled { get; set; }

		public static bool UseDBPreferredArchive { get; set; }
		public static bool CheckAndCorrectPreferredArchive { get; set; }

		public static bool EnableStorageTierManagementService { get; set; }
		public static int StorageTierManangementStudiesToTake { get; set; }
		public static int StorageTierManagementServiceParallelism { get; set; }
		public static int StorageTierManagementServiceInterval { get; set; }

		public static Dictionary<string, List<string>> AcceptableDocumentUploadFileTypes { get; set; }

		//Maximum number of modality items when querying
		public static int ModalitySampleLimit { get; set; }

		public static bool AlwaysOverwriteDicomWithDB { get; set; }

		public static bool StudyOrgArchiveS3MigrationServiceEnabled { get; set; }
		public static int StudyOrgArchiveS3MigrationServiceParallelism { get; set; }

		public static int CMRetrievePollInterval_ms { get; set; }
		public static int CMRetrieveTimeout_sec { get; set; }
		public static int CMRetrieveGatewayTimeout_sec { get; set; }
		public static int CMRetrieveGatewayUploadTimeout_sec { get; set; }
		public static int AutoRefreshPollInterval_sec { get; set; }

		public static bool DisablePermissionsSessionCache { get; set; }
		public static DateTime StudyOrgArchiveS3MigrationEarliestStudyInsertDate { get; set; }
		public static bool DisableVolGWFoDicom { get; set; }

		public static bool EnableFoDicomLogging { get; set; }
		public static string Linq2DBConnectionStringName { get; set; }
		public static string BlobStorageEventHandlerToken { get; set; }
		public static string StudyOrgArchiveBackupAzureTier { get; set; }
		/// <summary>
		/// (MinValue, MinValue) marks a range that was not configured.
		/// </summary>
		public static (DateTime, DateTime) StudyOrgArchiveBackupStDateRange { get; set; } = (DateTime.MinValue, DateTime.MinValue);
		public static (DateTime, DateTime) StudyOrgArchiveBackupInsertDateRange { get; set; } = (DateTime.MinValue, DateTime.MinValue);
		public static string StudyOrgArchiveBackupAccessionNumberSuffix { get; set; }
		public static string StudyOrgArchiveBackupMode { get; set; }
		public static bool ProcessBlobTierChangeEventServiceEnabled { get; set; }
		public static int ProcessBlobTierChangeEventServiceNumberOfEventsToTake { get; set; }
		public static int ProcessBlobTierChangeEventServiceIntervalInSeconds { get; set; }

		public static int NumberOfJobsProcessors { get; set; }

		public static bool EnableHTB { get; set; }
		public static int HTBLength { get; set; }

		public static bool SCOTTimerServiceEnabled { get; set; }
		public static int SCOTCheckIntervalSeconds { get; set; }
		public static int SCOTMaxItemsToProcess { get; set; }
		public static string SCOTAdditionalTags { get; set; }
		public static bool ForceTruncateToDBVolume { get; set; }
		public static bool FoDicomNullUIMitigation { get; set; }

		public static int PathologyPixelDataCacheSize { get; set; }
		public static int PathologyResponseCacheSize { get; set; }

		public static bool DisablePathologyViewer { get; set; }

		public static float PathologyLQRatio { get; set; }
		public static float PathologyHQRatio { get; set; }
		public static bool StorageTierPollingServiceEnabled { get; set; }
		public static int StorageTierPollingServiceIntervalInSeconds { get; set; }

		public static bool RehydrationNotificationServiceEnabled { get; set; }
		public static int RehydrationNotificationServiceIntervalInSeconds { get; set; }

		/// <summary>
		/// internal, so only this assembly can read the feature map.
		/// </summary>
		internal static Dictionary<string, bool> ExperimentalFeatures { get; set; }
		public static int WcfTimingSlowThresholdInMs { get; set; }
		/// <summary>
		/// The setter is internal, so code outside this assembly can read the interval but not
		/// change it.
		/// </summary>
		public static double WcfTimingFlushIntervalHours { get; internal set; }
	}
}
