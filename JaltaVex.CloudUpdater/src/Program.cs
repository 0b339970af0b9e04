/*
 * Updates an installed system from a build zip. It first updates itself and restarts when a newer
 * updater zip is published, then starts a background copy of the installed system folder as a
 * backup and then fetches or finds the build. After that it unpacks the build, stops services and
 * application pools, waits until no process runs from the product folders, applies pending
 * database scripts if enabled, copies the new files into each product folder, patches their
 * configs and starts everything again. Main drives the steps in order. The backup runs on
 * thread-pool threads that report back through ManualResetEvents, and the database update does
 * too. Each step records its outcome in a static bIsOK flag and a 0 to 100 progress value, which
 * Main checks to decide whether to go on and which its finally block sums up.
 */
using JaltaVex.Common;
using IConfigProvider = JaltaVex.CloudUpdater.Services.Interfaces.IConfigProvider;
using JaltaVex.CloudUpdater.Services;
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.FileCompressor;
using JaltaVex.Persistence.linq2db.Models;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.ServiceProcess;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace JaltaVex.CloudUpdater
{
    /// <summary>
    /// Static entry point whose steps share the fields below, so the order of calls in Main
    /// matters: most steps read the flags or the _BuildZip and _BuildFolder paths that an earlier
    /// step set.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Incremented by StartService and UncompressBuildZip failures and reported in the summary;
        /// only _ErrorCount, bumped in Main's catch, decides whether Main returns 1.
        /// </summary>
        private static int _WarningCount;
        private static int _ErrorCount;

        /// <summary>
        /// One entry per top-level backup folder in BackupCurrentBuildStep2, holding that folder's
        /// zip progress and result so the step total can be averaged and every result checked at
        /// the end.
        /// </summary>
        public class BackupStep2Items
        {
            public int iProgress { get; set; }
            public bool bIsOk { get; set; }
        }

        /// <summary>
        /// Built in the static initializer, so the first use of Program reads ConfigHolder.LogLevel
        /// and ConfigHolder.AuditPath, and the audit folder gets created then; a LogLevel value
        /// Convert.ToInt16 cannot parse makes that initializer throw before Main runs. Main hands
        /// this instance to PlatformLogger, and the UI summary reads back Logger.FilePath.
        /// </summary>
        private static SimpleFileLogger Logger = new SimpleFileLogger()
        {
            LogLevel = ConfigHolder.LogLevel.ConvertLogLevelFromPELMERIACore(),
            LogDirectory = $"{ConfigHolder.AuditPath}\\"
        };

        /// <summary>
        /// Set by BackupCurrentBuildStep1 only after step 1 succeeds; on failure that method ends
        /// the process instead, so Main's wait on it before stopping services ends either way.
        /// </summary>
        private static ManualResetEvent waitHandleBackupStep1 = new ManualResetEvent(false);
        /// <summary>
        /// BackupCurrentBuildStep2 sets this on both its success and failure branches; Main's
        /// finally block waits on it so the summary can report step 2.
        /// </summary>
        private static ManualResetEvent waitHandleBackupStep2 = new ManualResetEvent(false);
        /// <summary>
        /// Set by UpdateDatabase on every path it takes, including its catch, because Main blocks
        /// on it before copying files whenever EnableDatabaseUpdate is on.
        /// </summary>
        private static ManualResetEvent waitHandleUpdateDatabase = new ManualResetEvent(false);

        /// <summary>
        /// _BuildZip is set by DownloadFileHTTP or by the offline branch of GetBuilds.
        /// UncompressBuildZip derives _BuildFolder from it, and WaitForSafe, UpdateDatabase and
        /// CopyNewBinarys all read the unpacked build from _BuildFolder.
        /// </summary>
        private static string _BuildZip;
        private static string _BuildFolder;
        /// <summary>
        /// Per-phase progress, each 0 to 100, which UpdateProgress averages into one console bar;
        /// the backup ones are also passed by ref into DirectoryCopy.
        /// </summary>
        private static int iProgressBackupStep1 = 0;
        private static int iProgressBackupStep2 = 0;
        private static int iProgressDownload = 0;
        private static int iProgressDecompress = 0;
        private static int iProgressCopyBuild = 0;

        /// <summary>
        /// Start false and each step sets its own; Main uses them to gate later steps and its
        /// finally block combines them to decide whether the run succeeded and whether to delete
        /// the build files.
        /// </summary>
        private static bool bIsOKBackupStep1 = false;
        private static bool bIsOKBackupStep2 = false;
        private static bool bIsOKDownload = false;
        private static bool bIsOKLocal = false;
        private static bool bIsOKDecompress = false;
        private static bool bIsOKCopyBuild = false;
        private static bool bIsOKUpdateDatabase = false;
        private static bool bIsOKBackupDatabase = false;
        private static bool bIsOKStopServices = false;
        private static bool bIsOKWaitForSafe = false;
        /// <summary>
        /// Start true and are cleared only by UpdateDatabase when no scripts are pending, so the
        /// copy gate and the summary then treat the database update and backup as satisfied.
        /// </summary>
        private static bool bIsNeedUpdateDatabase = true;
        private static bool bIsNeedBackupDatabase = true;

        /// <summary>
        /// Cleared when the first argument is "noui"; it then turns off console prompts, console
        /// echoes and the progress bar, and RestartUpdater passes the unattended arguments on.
        /// </summary>
        private static bool bShowUI = true;
        /// <summary>
        /// Second "noui" argument, compared exactly with each build's VersionNumber in GetBuilds
        /// and passed unchanged to the restarted process by RestartUpdater.
        /// </summary>
        private static string _inputVersionNumber = string.Empty;

        //Adding a template for possibly calling the program at a specified time
        private static bool bWaitForScheduledTime = false;
        /// <summary>
        /// Only its Hour and Minute survive: GetBuilds rebuilds it as that time of day in UTC,
        /// today or tomorrow.
        /// </summary>
        private static DateTime targetTime;
        /// <summary>
        /// Raw third argument, kept as text so RestartUpdater can hand the same value to the next
        /// process.
        /// </summary>
        private static string _scheduledRunTime = string.Empty;

        /// <summary>
        /// Returns 0, or 1 when "noui" lacks a version number or when an exception reached the
        /// catch below. Some steps end the process directly with Environment.Exit, and then no
        /// value is returned.
        /// </summary>
        private static async Task<int> Main(string[] args)
        {
            // The service provider comes first because the config, gateway, database and tracking
            // services below all come from it.
            var serviceProvider = new ServiceConfiguration().Setup();
            PlatformLogger.Logger = Logger;
            // Arguments are "noui [version] [HH:mm]". For example, "noui V 02:30" turns off the
            // UI, sets _inputVersionNumber to V and schedules the start for 02:30 UTC once the
            // build is downloaded. Any first argument other than "noui", in any letter case, keeps
            // interactive mode and ignores the rest.
            if (args.Length != 0 && args[0].ToLower() == "noui") // no UI
            {
                bShowUI = false;
                if (args.Length > 1)
                {
                    // Nothing is checked here; an empty or unknown version is caught later, when
                    // GetBuilds finds no matching build.
                    _inputVersionNumber = args[1];
                }
                if (args.Length > 2)
                {
                    // A scheduled time is only possible in noui mode, which is also the only mode
                    // where GetBuilds does the scheduled wait.
                    bWaitForScheduledTime = true;
                    _scheduledRunTime = args[2];

                    // Text that does not match the exact HH:mm pattern ends the process at once
                    // with exit code 0, before any update work or the finally summary.
                    if (!DateTime.TryParseExact(_scheduledRunTime, "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out targetTime))
                    {
                        PlatformLogger.LogErr("CLU - Invalid time format. Please use HH:mm");
                        Environment.Exit(0);
                    }
                }
            }

            // Logged before the mode check so every run, including a rejected noui run, leaves a
            // start line in the audit log.
            PlatformLogger.LogInfo($"CLU - Starting quariDor CloudUpdater ...");

            if (bShowUI)
            {
                Console.WriteLine($"CLU - Starting quariDor CloudUpdater ...");
                Console.WriteLine();
            }
            // in this case bShowUI == FALSE
            else if (string.IsNullOrEmpty(_inputVersionNumber))
            {
                // The check happens after argument parsing but before any config change, download
                // or backup, so a bad unattended call changes nothing.
                PlatformLogger.LogWarn($"CLU - Input version number is required for noui option");
                return 1;
            }

            // The updater's own config is adjusted from the persistence connection string name
            // before any other step reads settings.
            var cloudUpdaterConfigService = serviceProvider.GetService<ICloudUpdaterConfigService>();
            var linq2DbConnectionString = serviceProvider.GetService<IConfigProvider>().Linq2DBConnectionStringName;
            cloudUpdaterConfigService.UpdateCloudUpdaterConfig(linq2DbConnectionString);

            // The self-update may download a newer updater, restart the process with the same
            // arguments and exit here, so nothing after this line runs in that case.
            if (!ConfigHolder.OfflineUpdate)
            {
                DownloadandUpdateUpdaterHTTP();
            }
            else
            {
                PlatformLogger.LogDebug("Skipping Updater Update");
            }

            // The call comes before the try block, so this exception leaves Main without the
            // summary in the finally block. The SQLCMD probe runs even when database updates are
            // off, but its result only matters when they are on.
            if (!IsSqlCmdAvailable() && ConfigHolder.EnableDatabaseUpdate)
            {
                PlatformLogger.LogErr("CUP - SQLCMD missing in path. Either SkipDatabaseBackup is disabled or EnableDatabaseUpdate is enabled. Cannot continue.");
                throw new Exception();
            }

            // True means the runtime section of the updater's own config was rewritten from the
            // AssemblyBindings file. A running .NET Framework process keeps the config it loaded
            // at start, so the updater restarts with the same arguments to run under the new
            // section.
            if (UpdateRuntime(Path.Combine(ConfigHolder.UPDDIR, "JaltaVex.CloudUpdater.exe.config"), Path.Combine(ConfigHolder.UPDDIR, @"JaltaVex.CloudUpdater.AssemblyBindings")))
            {
                //Update to Updater messed up, so we need to restart...
                RestartUpdater();
            }

            try
            {
                // Backup step 1 runs on a pool thread while LAN updaters are triggered and the
                // build is listed and downloaded; Main only waits for it just before stopping
                // services.
                ThreadPool.QueueUserWorkItem(state =>
                {
                    BackupCurrentBuildStep1();
                });

                // Each line of MachinesToUpdate.txt is "machine|updaterExe" or
                // "machine|updaterExe|user|password"; any other field count is logged and skipped.
                if (ConfigHolder.EnableLanUpdaters)
                {
                    // The file sits next to the updater in UPDDIR, and it is read on every run in
                    // which EnableLanUpdaters is "1".
                    var machineToUpdateFile = Path.Combine(ConfigHolder.UPDDIR, "MachinesToUpdate.txt");
                    if (File.Exists(machineToUpdateFile))
                    {
                        File.ReadAllLines(machineToUpdateFile).ForEach(machine =>
                        {
                            // Split on '|' without trimming, so spaces around the fields stay part
                            // of the machine name, the path or the credentials.
                            var content = machine.Split('|');

                            if (content.Length == 2)
                            {
                                // Without credentials the remote run uses the identity of this
                                // process; TriggerLANUpdater adds -u and -p only when both are
                                // non-empty.
                                TriggerLANUpdater(content[0], content[1], null, null);
                            }
                            else if (content.Length == 4)
                            {
                                TriggerLANUpdater(content[0], content[1], content[2], content[3]);
                            }
                            else
                            {
                                PlatformLogger.LogWarn($"CUP - Something strange configured in MachinesToUpdate.txt for entry {machine}..... Please check it.");
                            }
                        });
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - EnableLanUpdaters is enabled but MachinesToUpdate.txt does not exist, not updating any other machines.");
                    }
                }

                GetBuilds();

                // The old version is read before any file is replaced, so the tracker can later
                // report both the version before and the version after this run.
                var updateVersion = new DTOs.UpdatedVersionDto()
                {
                    OldVersion = ConfigManager.ReadIISVersion().VersionNumber
                };

                // Both services are resolved here because the gateway service decides which
                // services and folders the stop, wait and copy steps cover, and the context
                // factory is passed to the database update thread.
                var gatewayDiscovery = serviceProvider.GetService<IGatewayDiscoveryService>();
                var linq2dbContextFactory = serviceProvider.GetService<Persistence.linq2db.IB3DnetContextFactory>();

                // Each later step runs only if the one before succeeded, so the first failure
                // skips the rest and leaves their flags false for the summary in the finally
                // block.
                if (bIsOKDownload || bIsOKLocal)
                {
                    // Sets bIsOKDecompress and _BuildFolder, which every step below relies on.
                    UncompressBuildZip();

                    if (bIsOKDecompress)
                    {
                        // Refreshes the gateway entries before stopping services, so StopServices,
                        // WaitForSafe and CopyNewBinarys work on the current gateway folders and
                        // services.
                        gatewayDiscovery.UpdateGatewayEntries();

                        // Nothing is stopped until the copy of the current system is on disk, so a
                        // backup always exists before files change.
                        waitHandleBackupStep1.WaitOne();

                        // Failures of single services are only logged inside StopServices, so
                        // bIsOKStopServices is false only when the setup itself threw.
                        StopServices(gatewayDiscovery);
                        if (bIsOKStopServices)
                        {
                            // Application pools are stopped after the services and before
                            // WaitForSafe, which then finds any worker processes still running
                            // from the product folders.
                            ConfigHolder.APPPOOLNAMESTOBERESTARTED.ForEach(applicationpoolname =>
                            {
                                RunCommandApplicationPool("stop", applicationpoolname, "Stopping");
                            });

                            // Loops until no process runs from SYSDIR or a gateway release folder,
                            // killing them once WaitBeforeKillingProccessMins has passed.
                            WaitForSafe(gatewayDiscovery);
                            if (bIsOKWaitForSafe)
                            {
                                // With database updates enabled, the scripts run on a pool thread
                                // and the copy below waits on waitHandleUpdateDatabase; with them
                                // disabled, both database flags are set so the copy gate and the
                                // final success check pass.
                                if (ConfigHolder.EnableDatabaseUpdate)
                                {
                                    ThreadPool.QueueUserWorkItem(state =>
                                    {
                                        UpdateDatabase(linq2dbContextFactory);
                                    });
                                }
                                else
                                {
                                    // Marking both as OK here, rather than clearing the need
                                    // flags, is what lets the final success check pass when
                                    // database updates are off.
                                    bIsOKUpdateDatabase = true;
                                    bIsOKBackupDatabase = true;
                                }

                                // Step 1 must have succeeded to reach this point, since its
                                // failure ends the process, so this check mainly guards against a
                                // false flag after a caught error.
                                if (bIsOKBackupStep1) // only copy builds if backup step 1 was at least ok
                                {
                                    if (ConfigHolder.EnableDatabaseUpdate)
                                    {
                                        // Blocks until UpdateDatabase sets the event; without it
                                        // the copy could overwrite binaries while scripts are
                                        // still running or after they fail.
                                        waitHandleUpdateDatabase.WaitOne();
                                    }

                                    // Copies go ahead when every pending script applied or none
                                    // was pending; after a failed script the old binaries stay in
                                    // place.
                                    if (bIsOKUpdateDatabase || !bIsNeedUpdateDatabase)
                                    {
                                        // Old files are deleted inside CopyNewBinarys before the
                                        // copy, and an exception there is rethrown to the catch
                                        // below, so services then stay stopped.
                                        CopyNewBinarys(gatewayDiscovery);
                                        
                                        if (bIsOKCopyBuild)
                                        {
                                            ConfigHolder.APPPOOLNAMESTOBERESTARTED.ForEach(applicationpoolname =>
                                            {
                                                RunCommandApplicationPool("start", applicationpoolname, "Starting");
                                            });
                                            // Pools and services start again only when the copy
                                            // succeeded; when it did not, they stay stopped.
                                            StartServices(gatewayDiscovery);

                                            // The new version is recorded in the database only
                                            // after both the scripts and the files are in place.
                                            if (ConfigHolder.EnableDatabaseUpdate)
                                            {
                                                await serviceProvider.GetService<IDatabaseVersionUpdater>()
                                                    .AddNewVersionToDatabaseAsync();
                                            }

                                            // Launches the connection manager only when the
                                            // LaunchCMonExitEnabled flag is a number other than 0.
                                            if (ConfigHolder.LaunchCMonExitEnabled)
                                            {
                                                await serviceProvider.GetService<IConnectionManagerLauncher>()
                                                    .LaunchConnectionManagerAsync();
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // This branch runs when WaitForSafe did not finish cleanly, and
                                // restarts what was stopped so the old version keeps running.
                                ConfigHolder.APPPOOLNAMESTOBERESTARTED.ForEach(applicationpoolname =>
                                {
                                    RunCommandApplicationPool("start", applicationpoolname, "Starting");
                                });
                                StartServices(gatewayDiscovery);
                            }
                        }
                    }
                }

                // Read after the update, and it returns null when IISDIR has no Web.config, so
                // machines without a web site never report to the tracker.
                string sSiteURL = ConfigHolder.GetSiteURL();

                // Tracking runs whatever the outcome of the update, as long as the run was online,
                // a site URL exists and ExcludeFromTracker is off.
                if (!ConfigHolder.OfflineUpdate && sSiteURL != null && !ConfigHolder.ExcludeFromTracker)
                {
                    var trackingService = serviceProvider.GetRequiredService<ITrackingService>();
                    var versionService = serviceProvider.GetService<IVersionService>();

                    // Read again after the copy, so a failed or skipped deploy reports the same
                    // version as OldVersion.
                    updateVersion.NewVersion = versionService.ReadIISVersion().VersionNumber;

                    // The current tracker record is fetched first and only its UpdatedVersion is
                    // replaced before pushing, so its other fields go back as they came.
                    var trackingDto = await trackingService.GetTrackerInfo();
                    trackingDto.UpdatedVersion = updateVersion;

                    await trackingService.PushTrackerInfo(trackingDto);
                }
            }
            catch (Exception ex)
            {
                // Any exception thrown from the steps above lands here; this count is what makes
                // Main return 1.
                _ErrorCount++;
                PlatformLogger.LogWarn("CUP - EXCEPTION " + DateTime.Now.ToString("yyyy.MM.dd hh:mm:ss") + " " + ex);

                if (bShowUI)
                {
                    Console.WriteLine("CUP - EXCEPTION " + DateTime.Now.ToString("yyyy.MM.dd hh:mm:ss"));
                    Console.WriteLine();
                    Console.WriteLine(ex);
                }
            }
            finally
            {
                // wait for this thread to complete, so we have a full log file
                var bSuppressOutput = true;
                //when we run NO UI mode, we want the Console to close after
                //the application finishes running

                PlatformLogger.LogInfo($"CUP - Finished with warnings:{_WarningCount} errors:{_ErrorCount}");

                // Waiting for step 2 means the summary and the echoed log include both backup
                // results; this wait lasts until the zipping of the backup folders ends.
                waitHandleBackupStep2.WaitOne();

                if (bIsOKBackupStep1)
                {
                    PlatformLogger.LogInfo("CUP - Backup (step 1) successful!");
                }
                else
                {
                    PlatformLogger.LogWarn("CUP - Backup (step 1) failed!");
                }

                if (bIsOKBackupStep2)
                {
                    PlatformLogger.LogInfo("CUP - Backup (step 2) successful!");
                }
                else
                {
                    PlatformLogger.LogWarn("CUP - Backup (step 2) failed!");
                }

                if (!ConfigHolder.OfflineUpdate)
                {
                    if (bIsOKDownload)
                    {
                        PlatformLogger.LogInfo("CUP - Download successful!");
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Download failed!");
                    }
                }

                if (bIsOKDecompress)
                {
                    PlatformLogger.LogInfo("CUP - Decompress successful!");
                }
                else
                {
                    PlatformLogger.LogWarn("CUP - Decompress failed!");
                }

                // The database lines appear only when updates are enabled, and "not needed" is
                // shown when UpdateDatabase cleared the need flags.
                if (ConfigHolder.EnableDatabaseUpdate)
                {
                    // A database backup that SkipDatabaseBackup skipped still counts as OK here,
                    // because UpdateDatabase sets bIsOKBackupDatabase in that case.
                    if (bIsOKBackupDatabase && bIsNeedBackupDatabase)
                    {
                        PlatformLogger.LogInfo("CUP - Database backup successful!");
                    }
                    else
                    {
                        if (!bIsNeedBackupDatabase)
                        {
                            PlatformLogger.LogInfo("CUP - Database backup not needed!");
                        }
                        else
                        {
                            PlatformLogger.LogWarn("CUP - Database backup failed!");
                        }
                    }

                    // A failed backup also shows up here as a failed update, because
                    // UpdateDatabase then leaves isOk false without running scripts.
                    if (bIsOKUpdateDatabase && bIsNeedUpdateDatabase)
                    {
                        PlatformLogger.LogInfo("CUP - Database update successful!");
                    }
                    else
                    {
                        if (!bIsNeedUpdateDatabase)
                        {
                            PlatformLogger.LogInfo("CUP - Database update not needed!");
                        }
                        else
                        {
                            PlatformLogger.LogWarn("CUP - Database update failed!");
                        }
                    }
                }

                if (bIsOKCopyBuild)
                {
                    PlatformLogger.LogInfo("CUP - Deploy successful!");
                }
                else
                {
                    PlatformLogger.LogWarn("CUP - Deploy failed!");
                }

                // Success needs every step at once: both backups, a download or a valid local zip,
                // decompression, the copy, and the database update and backup either done or not
                // needed.
                if (bIsOKBackupStep1 && bIsOKBackupStep2 && (bIsOKDownload || bIsOKLocal) && bIsOKDecompress && bIsOKCopyBuild && (bIsOKUpdateDatabase || !bIsNeedUpdateDatabase) && (bIsOKBackupDatabase || !bIsNeedBackupDatabase))
                {
                    PlatformLogger.LogInfo("CUP - Successfully updated :-):-):-):-):-):-):-):-)");
                    // Only a fully successful run removes the build zip and its unpacked folder,
                    // so a failed run can reuse them: DownloadFileHTTP reuses a zip that passes
                    // its integrity test, and UncompressBuildZip reuses a folder whose file count
                    // matches.
                    if (!ConfigHolder.RetainBuildFiles)
                    {
                        if (File.Exists(_BuildZip))
                        {
                            PlatformLogger.LogDebug("CUP - Deleting " + _BuildZip);
                            File.Delete(_BuildZip);
                        }
                        if (Directory.Exists(_BuildFolder))
                        {
                            PlatformLogger.LogDebug("CUP - Deleting " + _BuildFolder);
                            Directory.Delete(_BuildFolder, true);
                        }
                    }
                    else
                    {
                        PlatformLogger.LogDebug("Retaining build files as RetainBuildFiles is enabled.");
                    }

                    bSuppressOutput = true;
                }
                else
                {
                    PlatformLogger.LogWarn("CUP - Update failed !!!!!!!!!!!!!!!!!!!!!!!!!!");
                }

                // In interactive mode the console is cleared and the whole audit log file is
                // echoed, so the user sees the full run, including the lines from the background
                // threads.
                if (bShowUI)
                {
                    Console.Clear();

                    // Logger.FilePath points at this run's log in AuditPath; when that file does
                    // not exist, only the blank lines are written.
                    if (File.Exists(Logger.FilePath))
                    {
                        using (TextReader reader = new StreamReader(Logger.FilePath))
                        {
                            string line = null;
                            do
                            {
                                line = reader.ReadLine();
                                Console.WriteLine(line);
                            } while (line != null);
                        }
                    }

                    Console.WriteLine();
                    Console.WriteLine();
                    if (!bSuppressOutput)
                    {
                        Console.WriteLine("CUP - Press any key to exit...");
                        Console.ReadKey();
                    }
                }
            }
            return (_ErrorCount > 0 ? 1 : 0);
        }

        private static void TriggerLANUpdater(string remoteMachine, string remoteUpdaterExe, string user, string password)
        {
            try
            {
                // The UNC-style \\machine prefix selects the remote host; a separate logged copy
                // of the arguments is built in step so the password never reaches the log.
                var parameters = "\\\\" + remoteMachine;
                var loggedParameters = parameters;

                // Credentials are added only when both user and password are non-empty; with just
                // one of them the remote run uses this process's identity.
                if (!string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(password))
                {
                    // Embedded double quotes are escaped with a backslash so a quote inside a user
                    // name or password does not end the quoted argument early.
                    parameters = parameters + " -u \"" + user.Replace("\"", "\\\"") + "\" -p \"" + password.Replace("\"", "\\\"") + "\"";
                    loggedParameters = loggedParameters + " -u \"" + user.Replace("\"", "\\\"") + "\" -p ****";
                }

                // The tool is resolved from UPDDIR, not from PATH, so it has to be shipped next to
                // the updater.
                var psExec = Path.Combine(ConfigHolder.UPDDIR, "PsExec.exe");

                //PsExec MachineName -u username -p password -h "C:\Program Files (x86)\CloudUpdater\JaltaVex.CloudUpdater.exe"
                parameters = parameters + " -h \"" + remoteUpdaterExe + "\" noui";
                loggedParameters = loggedParameters + " -h \"" + remoteUpdaterExe + "\" noui";
                string stdout = "";
                string stderr = "";
                // getOutput is false, so stdout is dropped, and only the exit code decides which
                // line is logged.
                if (RunProcess(psExec, parameters, out stdout, out stderr, false))
                {
                    PlatformLogger.LogInfo("CUP - Tried to trigger updater on " + remoteMachine + " with arguments " + loggedParameters + ". Please double check it!!!!!!");
                }
                else
                {
                    PlatformLogger.LogWarn("CUP - Failed to trigger updater on " + remoteMachine + ".");
                }
            }
            catch (Exception ex)
            {
                PlatformLogger.LogWarn("CUP - Exception in TriggerLanUpdaters... ", ex);
            }
        }

        /// <summary>
        /// Backs up the database with SQLCMD into the same TempFolder\Backups\&lt;installed
        /// version&gt; folder that holds the file backup, as &lt;DBNAME&gt;.bak. It sets
        /// bIsOKBackupDatabase from the SQLCMD exit code, or false on any exception, and never
        /// throws.
        /// </summary>
        private static void BackupDatabase()
        {
            var bIsOk = true;
            try
            {
                // The folder is keyed by the installed IIS version, so a later run for the same
                // installed version writes to the same .bak path.
                string backupDirectory = Path.Combine(ConfigHolder.TempFolder, "Backups", ConfigManager.ReadIISVersion().VersionNumber);

                // The name is bracket-quoted with ] doubled and the path single-quoted with '
                // doubled, so DBNAME a]b becomes [a]]b] and a path O'Neil becomes O''Neil. WITH
                // STATS = 10 prints a "percent processed" line every 10 percent, which RunProcess
                // logs as it arrives.
                string backupQuery = "\"BACKUP DATABASE [" + ConfigHolder.DBNAME?.Replace("]", "]]") + @"] TO DISK = '" + (backupDirectory + @"\" + ConfigHolder.DBNAME + @".bak").Replace("'", "''") + @"' WITH STATS = 10""";
                var args = " -S " + ConfigHolder.DBINSTANCE + " -b -Q " + backupQuery;
                // SQL authentication is used only when both SQLUSER and SQLPASSWORD are set;
                // otherwise -E selects Windows authentication with this process's account.
                if (ConfigHolder.SQLUSER != null && ConfigHolder.SQLPASSWORD != null)
                {
                    args = "-U \"" + ConfigHolder.SQLUSER + "\" -P \"" + ConfigHolder.SQLPASSWORD + "\"" + args;
                }
                else
                {
                    // Both branches end up with -b, so a SQL error ends SQLCMD with a nonzero exit
                    // code and RunProcess reports failure.
                    args = "-E -b" + args;
                }

                PlatformLogger.LogInfo("CUP - Starting backing up Database to " + backupQuery);

                string stdout = "";
                string stderr = "";

                // The last argument is true so SQLCMD's output is collected for the warning below.
                bIsOk = RunProcess("SQLCMD", args, out stdout, out stderr, true);
                if (!bIsOk)
                {
                    PlatformLogger.LogWarn("CUP - ERROR Backing up Database " + backupQuery + " OutString:" + stdout + " ErrorString:" + stderr);
                }
                else
                {
                    PlatformLogger.LogInfo("CUP - Finished backing up Database ... successful!");
                }
            }
            catch (Exception ex)
            {
                bIsOk = false;
                PlatformLogger.LogWarn("CUP - BackupDatabase failed!", ex);
            }

            // Written once at the end so the catch and normal paths share one assignment that
            // UpdateDatabase checks right after this call.
            bIsOKBackupDatabase = bIsOk;
        }
        /// <summary>
        /// Deletes the appSettings entry with the given key from an XML config; a missing file is
        /// ignored. The file is saved even when no key matched.
        /// </summary>
        private static void RemoveAppSettingFromConfig(string configPath, string key)
        {
            if (!File.Exists(configPath))
            {
                return;
            }

            XmlDocument doc = new XmlDocument();
            // Keeps the existing indentation and line breaks when the document is saved back, so
            // only the removed node changes in the file.
            doc.PreserveWhitespace = true;
            doc.Load(configPath);

            XmlNode appSettingsNode = doc.SelectSingleNode(@"configuration/appSettings");
            // The key goes into the XPath between single quotes, so a key with an apostrophe would
            // not match.
            XmlNode kvpMatchingNode = appSettingsNode.SelectSingleNode($"add[@key='{key}']");
            if (kvpMatchingNode != null)
            {
                PlatformLogger.LogInfo("RAS - Removing key " + key + " from config " + configPath);
                appSettingsNode.RemoveChild(kvpMatchingNode);
            }

            // Saved unconditionally, so the file is rewritten even if nothing changed.
            doc.Save(configPath);
        }

        /// <summary>
        /// Adds a connection string named B3DNETDB with provider SqlServer, copied from the older
        /// JaltaVex.Persistence...B3DNETDBConnectionString entry, when the config has none named
        /// B3DNETDB. The old entry is left in place; a missing file is ignored.
        /// </summary>
        private static void UpdateDBForLinq2DB(string configPath)
        {
            if (!File.Exists(configPath))
            {
                return;
            }

            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(configPath);

            // Every add element under connectionStrings is read; the first loop reads each one's
            // name attribute to find an existing B3DNETDB.
            XmlNodeList connectionStringNodeList = doc.SelectNodes(@"/configuration/connectionStrings/add");
            XmlNode connectionStringsNode = doc.SelectSingleNode(@"/configuration/connectionStrings");
            bool bFound = false;

            if (connectionStringNodeList != null)
            {
                // Runs through all entries rather than stopping at the first match; the only
                // effect is bFound.
                foreach (var item in connectionStringNodeList)
                    if (((XmlNode)item).Attributes["name"].Value == "B3DNETDB")
                    {
                        bFound = true;
                    }

                // Without this check each run would add one more B3DNETDB entry, since the old
                // entry is never removed.
                if (!bFound)
                {
                    foreach (XmlNode oldConnectionString in connectionStringNodeList)
                    {
                        // Every legacy entry with that name produces its own B3DNETDB copy, so two
                        // legacy entries would give two new entries.
                        if (oldConnectionString.Attributes["name"]?.Value == "JaltaVex.Persistence.Properties.Settings.B3DNETDBConnectionString")
                        {
                            PlatformLogger.LogInfo("UDL - Found old connection string in " + configPath + " ... Updating to Linq2DB format");
                            XmlElement addElement = doc.CreateElement("add");
                            addElement.SetAttribute("name", "B3DNETDB");
                            addElement.SetAttribute("connectionString", oldConnectionString.Attributes["connectionString"].Value);
                            // The connection string text is copied unchanged; only the name and
                            // provider differ from the legacy entry.
                            addElement.SetAttribute("providerName", "SqlServer");
                            connectionStringsNode.AppendChild(addElement);
                        }
                    }
                }
            }
            // Saved even when nothing was added, so the file is rewritten on every call.
            doc.Save(configPath);
        }

        /// <summary>
        /// Adds key=value to appSettings only when the key is absent, so an existing value is never
        /// replaced. Because whitespace is preserved, it writes its own text nodes: with AddNewLine
        /// true the result is a newline, a tab, the add element and a newline; without it, the tab,
        /// element and newline only.
        /// </summary>
        private static void AddAppSettingToConfig(string configPath, string key, string value, bool AddNewLine)
        {
            if (!File.Exists(configPath))
            {
                return;
            }

            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(configPath);

            // This must find appSettings, because the next call is made on it without a null
            // check.
            XmlNode appSettingsNode = doc.SelectSingleNode(@"configuration/appSettings");

            //Skip updating the DeleteTempFilesService items if they're already added
            if (appSettingsNode.SelectSingleNode($"add[@key='{key}']") == null)
            {
                PlatformLogger.LogInfo("AAS - Adding key " + key + " to config " + configPath);
                XmlElement newKVP = doc.CreateElement("add");
                newKVP.SetAttribute("key", key);
                newKVP.SetAttribute("value", value);
                if (AddNewLine)
                {
                    // Only the leading newline is optional; callers pass true for the first key
                    // they add to a file and false after that, so consecutive keys sit on their
                    // own lines.
                    appSettingsNode.AppendChild(doc.CreateTextNode("\n"));
                }
                appSettingsNode.AppendChild(doc.CreateTextNode("\t"));
                appSettingsNode.AppendChild(newKVP);
                appSettingsNode.AppendChild(doc.CreateTextNode("\n"));
            }

            //Or just always try to write
            doc.Save(configPath);
        }

        /// <summary>
        /// Renames the appSettings key and/or changes its value, each only when a new value is
        /// given, it differs from the old one and the attribute still holds the old text. With key
        /// "a", newKey "b" and null values, only the rename happens; a value is replaced only if it
        /// is exactly the given old text.
        /// </summary>
        private static void UpdateAppSettingInConfig(string configPath, string key, string newKey, string value, string newValue)
        {
            if (!File.Exists(configPath))
            {
                return;
            }

            XmlDocument doc = new XmlDocument
            {
                PreserveWhitespace = true
            };
            doc.Load(configPath);

            var appSettings = doc.SelectSingleNode(@"configuration/appSettings");
            // A missing appSettings section or key ends the method before any save, unlike the add
            // and remove helpers.
            var kvpNode = appSettings?.SelectSingleNode($"add[@key='{key}']");
            if (kvpNode == null)
                return;

            // The guard on the current attribute makes the rename a no-op when the key attribute
            // does not hold the old name.
            if (newKey != null && key != newKey)
            {
                var xa = kvpNode.Attributes["key"];
                if (xa != null && xa.Value == key)
                {
                    PlatformLogger.LogInfo($"UAS - Updating key {key} to {newKey} in {configPath}");
                    xa.Value = newKey;
                }
            }

            // A value that was edited to anything else is left alone, so only the exact old
            // default gets migrated.
            if (newValue != null && value != newValue)
            {
                var xa = kvpNode.Attributes["value"];
                if (xa != null && xa.Value == value)
                {
                    PlatformLogger.LogInfo($"UAS - Updating value {value} under key {key} to {newValue} in {configPath}");
                    xa.Value = newValue;
                }
            }

            doc.Save(configPath);
        }

        /// <summary>
        /// Makes the first configuration/runtime section of the config equal to the one in
        /// newRuntimePath, copying over its inner XML or appending a copy when there is none.
        /// Returns true only when the file was written; a missing config returns false. Once the
        /// config exists, the bindings file must exist too, because XmlDocument.Load throws
        /// otherwise.
        /// </summary>
        private static bool UpdateRuntime(string configPath, string newRuntimePath)
        {
            if (!File.Exists(configPath))
            {
                return false;
            }

            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            doc.Load(configPath);

            XmlDocument newRuntimeDoc = new XmlDocument
            {
                PreserveWhitespace = true
            };
            // Loaded only after the config file is known to exist, so a product that is not
            // installed never needs its bindings file.
            newRuntimeDoc.Load(newRuntimePath);

            XmlNodeList runtimeNodes = doc.SelectNodes(@"/configuration/runtime");
            // Only the first runtime element of the bindings file is used, and one must exist,
            // since its InnerXml is read below.
            XmlNode newRuntime = newRuntimeDoc.SelectNodes(@"/configuration/runtime")[0];

            if (runtimeNodes.Count > 0)
            {
                XmlNode runtimeNode = runtimeNodes[0];
                // Compared as raw text with whitespace kept, so a change in indentation alone also
                // counts as a change and triggers a rewrite.
                if (runtimeNode.InnerXml == newRuntime.InnerXml)
                {
                    PlatformLogger.LogInfo("URT - Runtime for config: " + configPath + " has not changed. Skipping.");
                    return false;
                }

                PlatformLogger.LogInfo("URT - Updating runtime for config: " + configPath);
                // Replacing InnerXml keeps the runtime element and its attributes and swaps only
                // its children.
                runtimeNode.InnerXml = newRuntime.InnerXml;
            }
            else
            {
                PlatformLogger.LogInfo("URT - Adding runtime for config: " + configPath);
                XmlNode configurationNode = doc.SelectSingleNode(@"/configuration");
                // ImportNode with deep true copies the whole section into this document, since a
                // node from another XmlDocument cannot be appended directly.
                XmlNode runtimeNode = doc.ImportNode(newRuntime, true);
                configurationNode.AppendChild(runtimeNode);
            }

            doc.Save(configPath);

            // Main restarts the updater on true; CopyNewBinarys ignores the result.
            return true;
        }

        /// <summary>
        /// Repeats passes until no process runs from SYSDIR or a known gateway release folder (the
        /// updater's own folder excluded). Once WaitBeforeKillingProccessMins has passed, each pass
        /// kills what still matches. Each pass also renames the volumizer and gateway service
        /// executables to *_OLD. bIsOKWaitForSafe becomes true only when a pass finds nothing; an
        /// exception is logged and leaves it false.
        /// </summary>
        private static void WaitForSafe(IGatewayDiscoveryService gatewayDiscoveryService)
        {
            try
            {
                PlatformLogger.LogInfo("CUP - Checking environment is safe to update ... ");
                // UTC is used so the elapsed-time check below is not disturbed by a
                // daylight-saving change during the wait.
                var waitStartTime = DateTime.UtcNow;
                var bIsSafe = false;
                do
                {
                    PlatformLogger.LogInfo($"CUP - Getting current running processes ...");
                    // procList is a deferred query, so each Count and ForEach below lists the
                    // processes again; the kill and the final empty check each see a new snapshot.
                    IEnumerable<Process> procList =
                           Process.GetProcesses().Where(p =>
                           {
                               // Reading MainModule throws for processes this account cannot open,
                               // such as system processes; they are treated as not matching and
                               // are never killed.
                               try
                               {
                                   // All matching is lower-case substring matching on the
                                   // executable path, so a process matches if its path contains
                                   // SYSDIR anywhere, not only at the start.
                                   var fileName = p.MainModule.FileName.ToLower();
                                   var isSystemDir = fileName.Contains(ConfigHolder.SYSDIR.ToLower());
                                   var isKnownGatewayDir = gatewayDiscoveryService.GatewayReleaseDirectories.Any(x => fileName.Contains(x.ToLower()));
                                   // UPDDIR defaults to SYSDIR\Updater, so without this exclusion
                                   // the updater would match its own process and kill itself.
                                   var isNotUpdater = !fileName.Contains(ConfigHolder.UPDDIR.ToLower());
                                   return (isSystemDir || isKnownGatewayDir) && isNotUpdater;
                               }
                               catch
                               {
                                   return false;
                               }
                           }
                           );
                    PlatformLogger.LogInfo($"CUP - Getting current running processes ... done!");
                    // Names are only for the log line; Distinct folds several processes with the
                    // same name into one entry.
                    var processNames = procList.Distinct().Select(y => y.ProcessName.ToLower()).Distinct().ToList();
                    PlatformLogger.LogInfo($"CUP - Current running processes {string.Join(",", processNames)} waiting {ConfigHolder.WaitBeforeKillingProccessMins} minutes before killing them off.");
                    // For example, with WaitBeforeKillingProccessMins 1, passes in the first
                    // minute only log; the first pass after more than 60 seconds that still finds
                    // matches kills them all.
                    if ((DateTime.UtcNow - waitStartTime).TotalMinutes > ConfigHolder.WaitBeforeKillingProccessMins && procList.Count() > 0)
                    {
                        PlatformLogger.LogInfo($"CUP - Waited {ConfigHolder.WaitBeforeKillingProccessMins} minutes for processes to die off, attempting to kill them.");

                        try
                        {
                            // Each kill has its own try, so one process that cannot be killed does
                            // not stop the others; the outer try catches errors from enumerating
                            // the list.
                            procList.ForEach(y =>
                            {
                                try
                                {
                                    y.Kill();
                                    PlatformLogger.LogInfo($"CUP - Killed Process Name: {y.ProcessName} Id: {y.Id}");
                                }
                                catch (Exception ex1)
                                {
                                    PlatformLogger.LogWarn($"CUP - There was an error when killing Process Name: {y.ProcessName} Id: {y.Id}. ", ex1);
                                }
                            });
                        }
                        catch (Exception ex)
                        {
                            PlatformLogger.LogWarn("CUP - Exception in WaitForSafe... " + ex);
                        }
                    }

                    // These files are locked after the above killing processes
                    var exesToRename = new System.Collections.Generic.List<string>();
                    // The "#" and empty checks treat that folder setting as disabled. Renaming
                    // frees the executable's name so the new copy can be written, and
                    // CopyNewBinarys deletes the *_OLD files after a successful copy into those
                    // folders.
                    if (Directory.Exists(Path.Combine(_BuildFolder, "Volumizer")) && ConfigHolder.VOLDIR != string.Empty && ConfigHolder.VOLDIR != "#")
                    {
                        exesToRename.Add(Path.Combine(ConfigHolder.VOLDIR, "release", "3dnetvolumizerservice.exe").ToLower());
                    }
                    // The condition checks GatewayDirectories but the paths come from
                    // GatewayReleaseDirectories, so a gateway service executable is renamed in
                    // each release folder.
                    if (Directory.Exists(Path.Combine(_BuildFolder, "Gateway")) && gatewayDiscoveryService.GatewayDirectories.Any())
                    {
                        gatewayDiscoveryService.GatewayReleaseDirectories.ForEach(y => { exesToRename.Add(Path.Combine(y, "jaltavex.gatewaywinservice.exe").ToLower()); });
                    }
                    // Runs on every pass: after the first rename the source is gone and the move
                    // fails, and the warning is suppressed because the *_OLD file exists.
                    exesToRename.ForEach(y =>
                    {
                        try
                        {
                            File.Move(y, y + "_OLD");
                        }
                        catch (Exception ex)
                        {
                            // don't log warning if this file already exists, as we may have had trouble removing it before:
                            if (!File.Exists(y + "_OLD"))
                            {
                                PlatformLogger.LogWarn("CUP - Failed renaming " + y + "... Ex: " + ex.Message);
                            }
                        }
                    });

                    // Count lists the processes again, so processes killed earlier in this pass no
                    // longer count and the loop can end.
                    bIsSafe = procList.Count() == 0;
                    bIsOKWaitForSafe = bIsSafe;
                } while (!bIsSafe);

                PlatformLogger.LogInfo("CUP - Checking environment is safe to update ... done! - All good!");
            }
            catch (Exception ex)
            {
                if (bShowUI)
                {
                    Console.WriteLine("CUP - WaitForSafe failed" + ex);
                }

                PlatformLogger.LogWarn("CUP - WaitForSafe failed", ex);
            }
        }

        /// <summary>
        /// Runs on a pool thread. It reads the applied scripts from DbVersions (three tries, 10 s
        /// apart) and the wanted ones from DB\UpdaterScripts.txt in the build. Names on both sides
        /// are normalized by removing spaces and ".sql" and lower-casing. Pending scripts are
        /// applied through SQLCMD in file order, after a database backup unless SkipDatabaseBackup
        /// is set, stopping at the first failure. It always sets bIsOKUpdateDatabase and then
        /// waitHandleUpdateDatabase, because Main blocks on that event.
        /// </summary>
        private static void UpdateDatabase(Persistence.linq2db.IB3DnetContextFactory jaltaVexContextFactory)
        {
            try
            {
                PlatformLogger.LogInfo("CUP - Updating Database ...");

                var DbVersions = new List<DbVersion>();
                // The post-decrement runs the body with the counter at 3, 2 and 1, so there are
                // three attempts; the sleep also follows the last failed one.
                int iTryCount = 3;
                var bSucceed = false;

                while (iTryCount-- > 0)
                {
                    try
                    {
                        using (var dba = jaltaVexContextFactory.Create())
                        {
                            DbVersions = dba.DbVersions.ToList();
                        }

                        bSucceed = true;
                        break;
                    }
                    catch (Exception ex)
                    {
                        PlatformLogger.LogWarn("GetAllDataBaseScripts failed. Retrying in 10 seconds.", ex);
                        // Sleeping 10 seconds between tries gives a database that is still
                        // starting or restarting time to accept connections.
                        Thread.Sleep(10 * 1000);
                        continue;
                    }
                }

                if(!bSucceed)
                {
                    PlatformLogger.LogErr("GetAllDataBaseScripts failed.");
                    throw new Exception();
                }

                // An empty DbVersions table is treated as an error, so the run never applies all
                // scripts to a database with no version history.
                if (!DbVersions.Any())
                {
                    throw new Exception("CUP - Did not find any existing DBVersion scripts (Is the schema copied?)");
                }

                // Only membership in scriptsWeHave is used later, so the order here has no effect
                // on which scripts run or their order.
                DbVersions = DbVersions.OrderBy(x => x.Uid).ToList();

                var dbUpdaterScript = Path.Combine(_BuildFolder, "DB", "UpdaterScripts.txt");
                var scriptsInDBUpdaterScript = new List<string>();
                var scriptsWeHave = new List<string>();

                // For example, a Desc of "Add Table.sql" is stored as "addtable"; an entry whose
                // Desc reduces to empty is ignored.
                DbVersions.ForEach(ver =>
                {
                    // Desc must not be null, since Replace is called on it directly and the
                    // exception would end the whole update.
                    var desc = ver.Desc.Replace(" ", "");
                    desc = desc.Replace(".sql", "");
                    if (!string.IsNullOrEmpty(desc))
                    {
                        scriptsWeHave.Add(desc.ToLower());
                    }
                });

                // The script list must exist in the unpacked build; a missing file throws into the
                // catch and counts as a failed update.
                using (TextReader reader = new StreamReader(dbUpdaterScript))
                {
                    string line = null;
                    do
                    {
                        line = reader.ReadLine();
                        if (line != null)
                        {
                            // A list line "\tAdd Table.sql " also reduces to "addtable", so it
                            // counts as already applied; blank lines reduce to empty and are
                            // skipped.
                            var trimmed = line.Replace(" ", "");
                            trimmed = trimmed.Replace("\t", "");
                            trimmed = trimmed.Replace(".sql", "");
                            if (!string.IsNullOrEmpty(trimmed) && !scriptsWeHave.Contains(trimmed.ToLower()))
                            {
                                scriptsInDBUpdaterScript.Add(trimmed.ToLower());
                            }
                        }
                    } while (line != null);
                }

                // Lines already found in scriptsWeHave were kept out above, so this second filter
                // leaves the list as it is; the order stays that of the text file.
                IEnumerable<string> dbScriptsToRun = scriptsInDBUpdaterScript.Where(x => !scriptsWeHave.Contains(x.ToLower()));

                var isOk = true;

                // Count runs the query again; both counts give the same number because the lists
                // do not change.
                if (dbScriptsToRun.Count() > 0)
                {
                    PlatformLogger.LogInfo($"CUP - There are {dbScriptsToRun.Count()} DB scripts to apply.");

                    // The backup runs only when scripts are pending, so a database already up to
                    // date is never backed up.
                    if (!ConfigHolder.SkipDatabaseBackup)
                    {
                        PlatformLogger.LogInfo("CUP - First we will backup the DB.");
                        BackupDatabase();
                    }
                    else
                    {
                        // Skipping counts as a good backup so the scripts below still run.
                        bIsOKBackupDatabase = true;
                    }

                    // A failed backup prevents every script from running, so the database is never
                    // changed without a backup unless SkipDatabaseBackup is set.
                    if (bIsOKBackupDatabase)
                    {
                        // The isOk check skips every script after the first failure; the return
                        // inside the lambda only leaves the current script.
                        dbScriptsToRun.ForEach(script =>
                        {
                            if (isOk)
                            {
                                PlatformLogger.LogInfo("CUP - Applying Database script: " + script + " ...");
                                string path = Path.Combine(_BuildFolder, "DB", script + ".sql");
                                string sql = File.ReadAllText(path);
                                // The script file is rewritten in place, with the literal
                                // [B3DNETDB] replaced by the configured name in brackets, ]
                                // doubled; with DBNAME Prod every [B3DNETDB] becomes [Prod], and a
                                // rerun finds nothing left to replace.
                                sql = sql.Replace("[B3DNETDB]", "[" + ConfigHolder.DBNAME?.Replace("]", "]]") + "]");
                                File.WriteAllText(path, sql);
                                // -I turns on quoted identifiers, -d selects the database and -i
                                // runs the file; -b, added in both branches below, makes a SQL
                                // error end SQLCMD with a nonzero code.
                                var args = " -I -S " + ConfigHolder.DBINSTANCE + " -d " + ConfigHolder.DBNAME + " -i \"" + path + "\"";
                                // SQL authentication is used only when both user and password are
                                // set, as in BackupDatabase; otherwise -E runs SQLCMD under this
                                // process's Windows account.
                                if (ConfigHolder.SQLUSER != null && ConfigHolder.SQLPASSWORD != null)
                                {
                                    args = "-U \"" + ConfigHolder.SQLUSER + "\" -P \"" + ConfigHolder.SQLPASSWORD + "\" -b " + args;
                                }
                                else
                                {
                                    args = "-E -b" + args;
                                }

                                string stdout = "";
                                string stderr = "";

                                // Output is collected so both streams can be logged after each
                                // script, including warnings from a script that ran.
                                isOk = RunProcess("SQLCMD", args, out stdout, out stderr, true);
                                if (!isOk)
                                {
                                    PlatformLogger.LogWarn("CUP - ERROR APPLYING " + script + " OutString:" + stdout + " ErrorString:" + stderr);
                                    // Ends this script's handling; the isOk check above then skips
                                    // every remaining script.
                                    return;
                                }

                                PlatformLogger.LogInfo("CUP - Applying Database script: " + script + " ... done! OutString: " + stdout + " ErrorString: " + stderr);
                            }
                        });
                    }
                    else
                    {
                        isOk = false;
                        PlatformLogger.LogWarn("CUP - Database backed failed.... did not update db.");
                    }
                }
                else
                {
                    // No pending script means nothing to back up either, and clearing both flags
                    // is what lets Main's copy gate and summary pass.
                    bIsNeedBackupDatabase = false;
                    bIsNeedUpdateDatabase = false;
                    PlatformLogger.LogInfo("CUP - Database already the latest version, not backing up or updating...");
                }

                // A failed script or failed backup leaves isOk false, so Main skips the copy and
                // the old binaries stay in place.
                bIsOKUpdateDatabase = isOk;
                waitHandleUpdateDatabase.Set();
            }
            catch (Exception ex)
            {
                // Any exception, including a missing UpdaterScripts.txt or the empty-table error,
                // ends here; the event is still set so Main does not block forever.
                bIsOKUpdateDatabase = false;
                PlatformLogger.LogWarn("CUP - UpdateDatabase failed!", ex);
                waitHandleUpdateDatabase.Set();
            }
        }

        /// <summary>
        /// Deletes the old product files under SYSDIR, then copies each product folder of the
        /// unpacked build to its configured folder in a fixed order. A bIsOk chain makes the first
        /// failed copy skip the copies after it. After a full success it patches each product's
        /// config. Errors while deleting are only logged, but errors while copying or patching are
        /// rethrown to Main.
        /// </summary>
        private static void CopyNewBinarys(IGatewayDiscoveryService gatewayDiscoveryService)
        {
            bool bIsOk = false;
            // Files under these folders survive the clean-up: the updater itself, the IIS Configs,
            // bin\Configs and docs folders, and the patient portal Configs.
            var excludeDirs = new List<string> { ConfigHolder.UPDDIR, Path.Combine(ConfigHolder.IISDIR, "Configs"), Path.Combine(ConfigHolder.IISDIR, @"bin\Configs"), Path.Combine(ConfigHolder.IISDIR, @"docs"), Path.Combine(ConfigHolder.PPORTALDIR, "Configs") };
            // Only files under these product folders are deleted; other folders under SYSDIR, such
            // as gateways, CMDIR or folders set outside SYSDIR, are not cleaned.
            var includeDirs = new List<string> { ConfigHolder.IISDIR, ConfigHolder.MSIDIR, ConfigHolder.OOCONVERTERDIR, ConfigHolder.PPORTALDIR, ConfigHolder.REFPORTALDIR, ConfigHolder.VOLDIR, ConfigHolder.HTML5DIR };
            try
            {
                PlatformLogger.LogInfo("CUP - Cleaning up old build files...");
                if (Directory.Exists(ConfigHolder.SYSDIR))
                {
                    // Only SYSDIR is searched. For example, IISDIR\bin\A.dll is deleted,
                    // IISDIR\Web.config is kept as a config, IISDIR\bin\A.dll.config is deleted,
                    // and IISDIR\Configs\x.xml is kept as excluded.
                    var filesToDelete = Directory.GetFiles(ConfigHolder.SYSDIR, "*.*", SearchOption.AllDirectories).Where(file =>
                        {
                            var fileName = Path.GetFileName(file);
                            // Plain .config files are kept so site and service settings survive,
                            // while .dll.config files are deleted and come back with the build.
                            if (fileName.EndsWith(".config", StringComparison.OrdinalIgnoreCase) && !fileName.EndsWith(".dll.config", StringComparison.OrdinalIgnoreCase))
                            {
                                return false;
                            }

                            // Exclusions are checked before inclusions, so a file under an
                            // excluded folder is kept even though it also lies under an included
                            // one.
                            if (excludeDirs.Any(dir => file.StartsWith(dir, StringComparison.OrdinalIgnoreCase)))
                            {
                                return false;
                            }

                            // Prefix matching ignores letter case, in line with how Windows treats
                            // paths.
                            if (includeDirs.Any(dir => file.StartsWith(dir, StringComparison.OrdinalIgnoreCase)))
                            {
                                return true;
                            }

                            return false;
                        });

                    // Any returns false when nothing matched; the warning is only informational
                    // and the copy still runs.
                    if (filesToDelete.Any())
                    {
                        foreach (var file in filesToDelete)
                        {
                            PlatformLogger.LogDebug("CUP - Deleting file $" + file);
                            File.Delete(file);
                        }
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Did not find any files to delete in " + ConfigHolder.SYSDIR);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failed clean-up is only logged, so the copy still runs and can overwrite
                // whatever was left.
                PlatformLogger.LogWarn("CUP - Failed to delete old builds files: Ex: " + ex.Message);
            }

            try
            {
                PlatformLogger.LogInfo("CUP - Copying new build files...");
                // iCurrentProgress is a scratch value for each DirectoryCopy; the shown deploy
                // progress moves in steps of ten instead.
                int iCurrentProgress = 0;
                // Each product stage sets iProgressCopyBuild to its stage number times 100 / 10,
                // so IIS gives 10, Volumizer 20 and so on up to 100 after OOConverter64; a skipped
                // stage still advances the value.
                int iStepMultiplier = 10;

                // A product is copied only when the build contains its folder and its target
                // setting is neither empty nor "#"; the same pattern repeats for every product
                // below.
                if (Directory.Exists(Path.Combine(_BuildFolder, "IIS")) && ConfigHolder.IISDIR != string.Empty && ConfigHolder.IISDIR != "#")
                {
                    PlatformLogger.LogInfo("CUP - Copying new IIS files -> " + ConfigHolder.IISDIR);
                    iCurrentProgress = 0;
                    bIsOk = DirectoryCopy(Path.Combine(_BuildFolder, "IIS"), ConfigHolder.IISDIR, ref iCurrentProgress);
                    if (bIsOk)
                    {
                        PlatformLogger.LogInfo("CUP - Copy of new IIS files completed.");
                        iProgressCopyBuild = 100 / iStepMultiplier;
                        UpdateProgress();
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Copy of new IIS files failed!");
                    }
                }
                else
                {
                    PlatformLogger.LogInfo("CUP - Skipped IIS Copy.");
                    // A skipped IIS copy starts the chain with bIsOk true; a failed IIS copy
                    // leaves it false, and each later copy is skipped.
                    bIsOk = true;
                    iProgressCopyBuild = 100 / iStepMultiplier;
                    UpdateProgress();
                }

                // The Volumizer target was cleaned above but not stopped by name here; WaitForSafe
                // already renamed its service executable to *_OLD so the copy can write a new one.
                if (Directory.Exists(Path.Combine(_BuildFolder, "Volumizer")) && ConfigHolder.VOLDIR != string.Empty && ConfigHolder.VOLDIR != "#")
                {
                    PlatformLogger.LogInfo("CUP - Copying new Volumizer files -> " + ConfigHolder.VOLDIR);
                    iCurrentProgress = 0;
                    // With the chain broken, no copy is tried and the failure message below is
                    // logged for this stage too.
                    if (bIsOk)
                    {
                        bIsOk = bIsOk && DirectoryCopy(Path.Combine(_BuildFolder, "Volumizer"), ConfigHolder.VOLDIR, ref iCurrentProgress);
                        // quariDor Volumizer we've already stopped, so don't need to rename.
                        if (bIsOk)
                        {
                            //delete temporarily renamed exes
                            Directory.EnumerateFiles(ConfigHolder.VOLDIR, "*_OLD", SearchOption.AllDirectories).ToList().Where(x => x.Contains("_OLD")).ForEach(x => { System.IO.File.Delete(x); });
                        }
                    }

                    if (bIsOk)
                    {
                        PlatformLogger.LogInfo("CUP - Copy of new Volumizer files completed.");
                        iProgressCopyBuild = 200 / iStepMultiplier;
                        UpdateProgress();
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Copy of new Volumizer files failed!");
                    }
                }
                else
                {
                    PlatformLogger.LogInfo("CUP - Skipped Volumizer Copy.");
                    iProgressCopyBuild = 200 / iStepMultiplier;
                    UpdateProgress();
                }
                // Every discovered gateway release folder gets the same Gateway\release content
                // from the build, and *_OLD files in each are removed after a successful copy.
                if (Directory.Exists(Path.Combine(_BuildFolder, "Gateway")) && gatewayDiscoveryService.GatewayDirectories.Any())
                {
                    PlatformLogger.LogDebug("CUP - Copying new Gateways...");
                    // A failure in one gateway folder breaks the chain, so the remaining gateway
                    // folders are skipped as well.
                    foreach (var gatewayDir in gatewayDiscoveryService.GatewayReleaseDirectories)
                    {
                        PlatformLogger.LogInfo("CUP - Copying new Gateway files -> " + gatewayDir);
                        iCurrentProgress = 0;
                        if (bIsOk)
                        {
                            // We've already stopped all the gateways, so don't need these either.
                            bIsOk = bIsOk && DirectoryCopy(Path.Combine(_BuildFolder, "Gateway", "release"), gatewayDir, ref iCurrentProgress);
                            if (bIsOk)
                            {
                                //delete temporarily renamed exes
                                Directory.EnumerateFiles(gatewayDir, "*_OLD", SearchOption.AllDirectories).ToList().Where(x => x.Contains("_OLD")).ForEach(x => { System.IO.File.Delete(x); });
                            }
                        }
                    }
                    if (bIsOk)
                    {
                        PlatformLogger.LogInfo("CUP - Copy of new Gateways files completed.");
                        iProgressCopyBuild = 300 / iStepMultiplier;
                        UpdateProgress();
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Copy of new Gateway files failed!");
                    }
                }
                else
                {
                    PlatformLogger.LogInfo("CUP - Skipped Gateway Copy.");
                    iProgressCopyBuild = 300 / iStepMultiplier;
                    UpdateProgress();
                }

                if (Directory.Exists(Path.Combine(_BuildFolder, "MSIGenerator")) && ConfigHolder.MSIDIR != string.Empty && ConfigHolder.MSIDIR != "#")
                {
                    PlatformLogger.LogInfo("CUP - Copying new MSI files -> " + ConfigHolder.MSIDIR);
                    iCurrentProgress = 0;
                    if (bIsOk)
                    {
                        bIsOk = bIsOk && DirectoryCopy(Path.Combine(_BuildFolder, "MSIGenerator"), ConfigHolder.MSIDIR, ref iCurrentProgress);
                    }

                    if (bIsOk)
                    {
                        PlatformLogger.LogInfo("CUP - Copy of new MSI files completed.");
                        iProgressCopyBuild = 400 / iStepMultiplier;
                        UpdateProgress();
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Copy of new MSI files failed!");
                    }
                }
                else
                {
                    PlatformLogger.LogInfo("CUP - Skipped MSIGenerator Copy.");
                    iProgressCopyBuild = 400 / iStepMultiplier;
                    UpdateProgress();
                }

                if (Directory.Exists(Path.Combine(_BuildFolder, "CM")) && ConfigHolder.CMDIR != string.Empty && ConfigHolder.CMDIR != "#")
                {
                    PlatformLogger.LogInfo("CUP - Copying new Conection Manager files -> " + ConfigHolder.CMDIR);
                    iCurrentProgress = 0;
                    if (bIsOk)
                    {
                        bIsOk = bIsOk && DirectoryCopy(Path.Combine(_BuildFolder, "CM"), ConfigHolder.CMDIR, ref iCurrentProgress);
                    }

                    if (bIsOk)
                    {
                        PlatformLogger.LogInfo("CUP - Copy of new Conection Manager files completed.");
                        iProgressCopyBuild = 500 / iStepMultiplier;
                        UpdateProgress();
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Copy of new Connection Manager files failed!");
                    }
                }
                else
                {
                    PlatformLogger.LogInfo("CUP - Skipped Conection Manager Copy.");
                    iProgressCopyBuild = 500 / iStepMultiplier;
                    UpdateProgress();
                }

                if (Directory.Exists(Path.Combine(_BuildFolder, "HTML5")) && !string.IsNullOrEmpty(ConfigHolder.HTML5DIR) && ConfigHolder.HTML5DIR != "#")
                {
                    PlatformLogger.LogInfo("CUP - Copying new HTML5 files -> " + ConfigHolder.HTML5DIR);
                    iCurrentProgress = 0;
                    if (bIsOk)
                    {
                        bIsOk = bIsOk && DirectoryCopy(Path.Combine(_BuildFolder, "HTML5"), ConfigHolder.HTML5DIR, ref iCurrentProgress);
                    }

                    if (bIsOk)
                    {
                        PlatformLogger.LogInfo("CUP - Copy of new HTML5 files completed.");
                        iProgressCopyBuild = 600 / iStepMultiplier;
                        UpdateProgress();
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Copy of new HTML5 files failed!");
                    }
                }
                else
                {
                    PlatformLogger.LogInfo("CUP - Skipped HTML5 Copy.");
                    iProgressCopyBuild = 600 / iStepMultiplier;
                    UpdateProgress();
                }

                if (Directory.Exists(Path.Combine(_BuildFolder, "PatientPortal")) && !string.IsNullOrEmpty(ConfigHolder.PPORTALDIR) && ConfigHolder.PPORTALDIR != "#")
                {
                    PlatformLogger.LogInfo("CUP - Copying new PatientPortal files -> " + ConfigHolder.PPORTALDIR);
                    iCurrentProgress = 0;
                    if (bIsOk)
                    {
                        bIsOk = bIsOk && DirectoryCopy(Path.Combine(_BuildFolder, "PatientPortal"), ConfigHolder.PPORTALDIR, ref iCurrentProgress);
                    }

                    if (bIsOk)
                    {
                        PlatformLogger.LogInfo("CUP - Copy of new PatientPortal files completed.");
                        iProgressCopyBuild = 700 / iStepMultiplier;
                        UpdateProgress();
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Copy of new PatientPortal files failed!");
                    }
                }
                else
                {
                    PlatformLogger.LogInfo("CUP - Skipped PatientPortal Copy.");
                    iProgressCopyBuild = 700 / iStepMultiplier;
                    UpdateProgress();
                }

                // The REN folder receives the same IIS content as IISDIR; RENDIR has no default,
                // so this copy only happens when it is set in the config.
                if (Directory.Exists(Path.Combine(_BuildFolder, "IIS")) && !string.IsNullOrEmpty(ConfigHolder.RENDIR) && ConfigHolder.RENDIR != "#")
                {
                    PlatformLogger.LogInfo("CUP - Copying new REN IIS files -> " + ConfigHolder.RENDIR);
                    iCurrentProgress = 0;
                    if (bIsOk)
                    {
                        bIsOk = bIsOk && DirectoryCopy(Path.Combine(_BuildFolder, "IIS"), ConfigHolder.RENDIR, ref iCurrentProgress);
                        if (bIsOk)
                        {
                            //delete temporarily renamed exes
                            Directory.EnumerateFiles(ConfigHolder.RENDIR, "*_OLD", SearchOption.AllDirectories).ToList().Where(x => x.Contains("_OLD")).ForEach(x => { System.IO.File.Delete(x); });
                        }

                    }

                    if (bIsOk)
                    {
                        PlatformLogger.LogInfo("CUP - Copy of new REN IIS files completed.");
                        iProgressCopyBuild = 800 / iStepMultiplier;
                        UpdateProgress();
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Copy of new REN IIS files failed!");
                    }
                }
                else
                {
                    PlatformLogger.LogInfo("CUP - Skipped REN IIS Copy.");
                    iProgressCopyBuild = 800 / iStepMultiplier;
                    UpdateProgress();
                }

                if (Directory.Exists(Path.Combine(_BuildFolder, "ReferrerPortal")) && !string.IsNullOrEmpty(ConfigHolder.REFPORTALDIR) && ConfigHolder.REFPORTALDIR != "#")
                {
                    PlatformLogger.LogInfo("CUP - Copying new ReferrerPortal files -> " + ConfigHolder.REFPORTALDIR);
                    iCurrentProgress = 0;
                    if (bIsOk)
                    {
                        bIsOk = bIsOk && DirectoryCopy(Path.Combine(_BuildFolder, "ReferrerPortal"), ConfigHolder.REFPORTALDIR, ref iCurrentProgress);
                    }

                    if (bIsOk)
                    {
                        PlatformLogger.LogInfo("CUP - Copy of new ReferrerPortal files completed.");
                        iProgressCopyBuild = 900 / iStepMultiplier;
                        UpdateProgress();
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Copy of new ReferrerPortal files failed!");
                    }
                }
                else
                {
                    PlatformLogger.LogInfo("CUP - Skipped ReferrerPortal Copy.");
                    iProgressCopyBuild = 900 / iStepMultiplier;
                    UpdateProgress();
                }

                if (Directory.Exists(Path.Combine(_BuildFolder, "OOConverter64")) && !string.IsNullOrEmpty(ConfigHolder.OOCONVERTERDIR) && ConfigHolder.OOCONVERTERDIR != "#")
                {
                    PlatformLogger.LogInfo("CUP - Copying new OOConverter64 files -> " + ConfigHolder.OOCONVERTERDIR);
                    iCurrentProgress = 0;
                    if (bIsOk)
                    {
                        bIsOk = bIsOk && DirectoryCopy(Path.Combine(_BuildFolder, "OOConverter64"), ConfigHolder.OOCONVERTERDIR, ref iCurrentProgress);
                    }

                    if (bIsOk)
                    {
                        PlatformLogger.LogInfo("CUP - Copy of new OOConverter64 files completed.");
                        iProgressCopyBuild = 1000 / iStepMultiplier;
                        UpdateProgress();
                    }
                    else
                    {
                        PlatformLogger.LogWarn("CUP - Copy of new OOConverter64 files failed!");
                    }
                }
                else
                {
                    PlatformLogger.LogInfo("CUP - Skipped OOConverter64 Copy.");
                    iProgressCopyBuild = 1000 / iStepMultiplier;
                    UpdateProgress();
                }

                // Only the combined result counts; a failure in any stage leaves it false and
                // skips the config patching below.
                bIsOKCopyBuild = bIsOk;

                if (bIsOKCopyBuild)
                {
                    PlatformLogger.LogInfo("CUP - Copy new build files completed.");

                    // One secret is made per run and offered to every product config, but
                    // AddAppSettingToConfig never replaces an existing key, so configs that
                    // already have one keep it and only new installs get this run's value.
                    var newSecret = Guid.NewGuid().ToString("N");

                    // The order of the Web.config edits matters: runtime bindings first, then the
                    // secret, then the renames of the old DeleteTempDownload keys, then defaults
                    // for any still missing.
                    if (ConfigHolder.IISDIR != string.Empty && ConfigHolder.IISDIR != "#")
                    {
                        UpdateRuntime(Path.Combine(ConfigHolder.IISDIR, "Web.config"), Path.Combine(ConfigHolder.IISDIR, "Web.AssemblyBindings"));
                        AddAppSettingToConfig(Path.Combine(ConfigHolder.IISDIR, "Web.config"), "JaltaVexInternalClientSecret", newSecret, true);
                        // Renaming first carries an existing setting over to the new key name, so
                        // the default added just below finds the key and leaves the carried-over
                        // value alone.
                        UpdateAppSettingInConfig(Path.Combine(ConfigHolder.IISDIR, "Web.config"), "DeleteTempDownloadFilesService", newKey: "DeleteTempFilesService", null, null);
                        UpdateAppSettingInConfig(Path.Combine(ConfigHolder.IISDIR, "Web.config"),
                            "DeleteTempDownloadFilesServiceIntervalInMinutes", newKey: "DeleteTempFilesServiceIntervalInMinutes",
                            null, null);
                        // For example, a Web.config that had DeleteTempDownloadFilesService=0
                        // keeps 0 under the new name, while one that had neither key gets 1 and an
                        // interval of 720.
                        AddAppSettingToConfig(Path.Combine(ConfigHolder.IISDIR, "Web.config"), "DeleteTempFilesService", "1", true);
                        AddAppSettingToConfig(Path.Combine(ConfigHolder.IISDIR, "Web.config"), "DeleteTempFilesServiceIntervalInMinutes", "720", false);
                        // Run after copying so a Web.config from the old setup with only the
                        // legacy connection string also gets the B3DNETDB entry.
                        UpdateDBForLinq2DB(Path.Combine(ConfigHolder.IISDIR, "Web.config"));
                    }

                    if (ConfigHolder.VOLDIR != string.Empty && ConfigHolder.VOLDIR != "#")
                    {
                        UpdateRuntime(Path.Combine(ConfigHolder.VOLDIR, "Release", "quariDorVolumizerService.exe.config"), Path.Combine(ConfigHolder.VOLDIR, @"Release", "quariDorVolumizerService.AssemblyBindings"));
                        AddAppSettingToConfig(Path.Combine(ConfigHolder.VOLDIR, "Release", "quariDorVolumizerService.exe.config"), "JaltaVexInternalClientSecret", newSecret, true);
                        UpdateDBForLinq2DB(Path.Combine(ConfigHolder.VOLDIR, "Release", "quariDorVolumizerService.exe.config"));
                        // Both removals look under appSettings; a missing key only causes the file
                        // to be saved unchanged.
                        RemoveAppSettingFromConfig(Path.Combine(ConfigHolder.VOLDIR, "Release", "quariDorVolumizerService.exe.config"), "JaltaVex.Persistence.Properties.Settings.B3DNETDBConnectionString1");
                        RemoveAppSettingFromConfig(Path.Combine(ConfigHolder.VOLDIR, "Release", "quariDorVolumizerService.exe.config"), "JaltaVex.Persistence.Properties.Settings.B3DNETDBConnectionString3");
                    }

                    if (ConfigHolder.MSIDIR != string.Empty && ConfigHolder.MSIDIR != "#")
                    {
                        UpdateRuntime(Path.Combine(ConfigHolder.MSIDIR, "x64", "JaltaVex.MSIServiceApp.exe.config"), Path.Combine(ConfigHolder.MSIDIR, @"x64", "JaltaVex.MSIServiceApp.AssemblyBindings"));
                        AddAppSettingToConfig(Path.Combine(ConfigHolder.MSIDIR, "x64", "JaltaVex.MSIServiceApp.exe.config"), "JaltaVexInternalClientSecret", newSecret, false);
                        if (ConfigHolder.IISDIR != string.Empty && ConfigHolder.IISDIR != "#")
                        {
                            // ExePath is added only when IIS is configured, since it points at
                            // IISDIR\bin; an existing ExePath is kept.
                            AddAppSettingToConfig(Path.Combine(ConfigHolder.MSIDIR, "x64", "JaltaVex.MSIServiceApp.exe.config"), "ExePath", Path.Combine(ConfigHolder.IISDIR, @"bin"), false);
                        }
                    }

                    if (!string.IsNullOrEmpty(ConfigHolder.PPORTALDIR) && ConfigHolder.PPORTALDIR != "#")
                    {
                        UpdateRuntime(Path.Combine(ConfigHolder.PPORTALDIR, "Web.config"), Path.Combine(ConfigHolder.PPORTALDIR, @"Web.AssemblyBindings"));
                        AddAppSettingToConfig(Path.Combine(ConfigHolder.PPORTALDIR, "Web.config"), "JaltaVexInternalClientSecret", newSecret, false);
                        UpdateDBForLinq2DB(Path.Combine(ConfigHolder.PPORTALDIR, "Web.config"));
                    }

                    if (!string.IsNullOrEmpty(ConfigHolder.REFPORTALDIR) && ConfigHolder.REFPORTALDIR != "#")
                    {
                        UpdateRuntime(Path.Combine(ConfigHolder.REFPORTALDIR, "Web.config"), Path.Combine(ConfigHolder.REFPORTALDIR, @"Web.AssemblyBindings"));
                        AddAppSettingToConfig(Path.Combine(ConfigHolder.REFPORTALDIR, "Web.config"), "JaltaVexInternalClientSecret", newSecret, false);
                        UpdateDBForLinq2DB(Path.Combine(ConfigHolder.REFPORTALDIR, "Web.config"));
                    }

                    // The password file exists only when BuildsPassword was not in the config. The
                    // username and password are written into the updater's config and the file is
                    // removed, so later runs read both from the config.
                    if (File.Exists(Path.Combine(ConfigHolder.UPDDIR, "BuildsPassword.txt")))
                    {
                        AddAppSettingToConfig(Path.Combine(ConfigHolder.UPDDIR, "JaltaVex.CloudUpdater.exe.config"), "BuildsUsername", ConfigHolder.BuildsUsername, true);
                        AddAppSettingToConfig(Path.Combine(ConfigHolder.UPDDIR, "JaltaVex.CloudUpdater.exe.config"), "BuildsPassword", ConfigHolder.BuildsPassword, false);
                        // The file is deleted after both settings are written;
                        // ConfigHolder.BuildsPassword keeps its cached value for the rest of this
                        // run.
                        File.Delete(Path.Combine(ConfigHolder.UPDDIR, "BuildsPassword.txt"));
                    }
                }
                else
                {
                    PlatformLogger.LogWarn("CUP - Copy new build files was not successful.... ");
                }
            }
            catch (Exception ex)
            {
                PlatformLogger.LogErr("CUP - Copy new build files failed!", ex);
                throw;
            }
        }

        /// <summary>
        /// Serializes progress rendering, since backup threads, parallel copies and zip callbacks
        /// can all call UpdateProgress at once.
        /// </summary>
        private static object myLock = new object();

        /// <summary>
        /// Redraws the console bar as the plain average of the five phase values, only in
        /// interactive mode and only once a build has been chosen. For example, download 100,
        /// decompress 100, backup step 1 100, step 2 50 and deploy 0 give 350 / 5 = 70 percent.
        /// Exceptions are logged and rethrown to the caller.
        /// </summary>
        private static void UpdateProgress()
        {
            try
            {
                // Before GetBuilds picks a version nothing is drawn, because the label shows the
                // new version number.
                if (bShowUI && ConfigHolder.NewVersion != null)
                {
                    lock (myLock)
                    {
                        // The division uses a double and the cast truncates, so 349 / 5 = 69.8
                        // draws as 69.
                        int iProgress = (int)((iProgressDecompress + iProgressDownload + iProgressBackupStep1 + iProgressBackupStep2 + iProgressCopyBuild) / 5d);
                        // Redrawing only when the whole percent changes keeps frequent callbacks
                        // from redrawing the console each time.
                        if (ConsoleFunctions.Code.GetCurrentProgressPercentage() != iProgress)
                        {
                            ConsoleFunctions.Code.RenderConsoleProgress(iProgress,
                            '▐',
                            ConsoleColor.Yellow,
                            "Download: " + iProgressDownload + "% Decompress: " + iProgressDecompress + "% Deploy: " + iProgressCopyBuild + "% Backup: " + ((iProgressBackupStep1 + iProgressBackupStep2) / 2) + "% " + ConfigHolder.NewVersion.VersionNumber + " (" + iProgress + "%)"
                            );
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PlatformLogger.LogErr(ex);
                throw;
            }
        }

        /// <summary>
        /// Backups are grouped by the installed IIS version read at call time, so every call before
        /// the copy points to the same folder.
        /// </summary>
        private static string BackupFolderPath()
        {
            return Path.Combine(ConfigHolder.TempFolder, "Backups", ConfigManager.ReadIISVersion().VersionNumber);
        }

        /// <summary>
        /// Step 2 zips each top-level folder of the backup into &lt;folder&gt;.zip next to it, all
        /// folders in parallel, and deletes a folder once its zip is written. It runs only when
        /// step 1 succeeded and step 2 is not already marked done, and it sets
        /// waitHandleBackupStep2 on both outcomes.
        /// </summary>
        private static void BackupCurrentBuildStep2()
        {
            try
            {
                // Step 1 marks step 2 as done when it reused a verified set of zips, so this check
                // skips zipping them again.
                if (bIsOKBackupStep1 && !bIsOKBackupStep2)
                {
                    PlatformLogger.LogInfo("CUP - Backing up current build (step 2) ...");

                    if (Directory.Exists(BackupFolderPath()))
                    {
                        // Only the top-level folders are zipped; files sitting directly in the
                        // backup folder stay as they are.
                        var folders = Directory.EnumerateDirectories(BackupFolderPath()).ToList();
                        var result = new List<BackupStep2Items>();
                        folders.ForEach(folder =>
                        {
                            result.Add(new BackupStep2Items()
                            {
                                iProgress = 0,
                                bIsOk = false
                            });
                        });

                        // The index ties each parallel task to its own result entry, so the tasks
                        // never write to the same element.
                        folders.Select((folder, index) => new { Folder = folder, Index = index }).AsParallel().ForAll(x =>
                        {
                            // Each task resets the shared value when it starts, so the shown
                            // step-2 progress can drop back before the next callback recomputes
                            // it.
                            iProgressBackupStep2 = 0;
                            UpdateProgress();
                            using (var fileZipper = new FileZipper(x.Folder + ".zip", FileZipperMode.Compress, CompressionLevel.Fastest))
                            {
                                fileZipper.ProgressChanged += (progress) =>
                                    {
                                        if (progress > 100)
                                        {
                                            progress = 100;
                                        }

                                        result[x.Index].iProgress = progress;

                                        // For example, two folders at 50 and 100 percent give 150
                                        // / 2 = 75; each callback caps its own value at 100 first.
                                        iProgressBackupStep2 = result.Sum(t => t.iProgress) / folders.Count();

                                        UpdateProgress();
                                    };

                                // A folder that fails to zip is kept, so nothing from the backup
                                // is lost.
                                result[x.Index].bIsOk = fileZipper.CompressFolder(x.Folder);

                                if (result[x.Index].bIsOk)
                                {
                                    Directory.Delete(x.Folder, true);
                                }
                            }
                        });

                        // All is true for an empty list, so a backup folder with no subfolders
                        // counts as a successful step 2.
                        bIsOKBackupStep2 = result.All(x => x.bIsOk);
                    }
                }

                // Both branches set the event, so Main's wait in the finally block ends whatever
                // the outcome.
                if (bIsOKBackupStep2)
                {
                    iProgressBackupStep2 = 100;
                    UpdateProgress();
                    waitHandleBackupStep2.Set();

                    PlatformLogger.LogInfo("CUP - Backing up current build (step 2) ... done!");
                }
                else
                {
                    waitHandleBackupStep2.Set();
                }
            }
            catch (Exception ex)
            {
                bIsOKBackupStep2 = false;
                if (bShowUI)
                {
                    Console.WriteLine("CUP - Backing up current build (step 2) failed !!, " + ex);
                }

                PlatformLogger.LogErr("CUP - Backing up current build (step 2) failed !!, " + ex);
                throw;
            }
        }

        /// <summary>
        /// Step 1 reuses an existing backup when the files in its zips add up to the number of
        /// files now under SYSDIR and every zip opens. It then marks both steps done. Otherwise it
        /// deletes the backup folder and copies all of SYSDIR into it again. On success it queues
        /// step 2 and sets waitHandleBackupStep1; on failure it ends the process with exit code 0.
        /// Exceptions are logged and rethrown.
        /// </summary>
        private static void BackupCurrentBuildStep1()
        {
            try
            {
                PlatformLogger.LogInfo("CUP - Backing up current build (step 1) ...");

                // The folder is named after the installed version, so repeated runs for the same
                // installed version find this backup again.
                string destFolder = BackupFolderPath();
                if (!Directory.Exists(destFolder))
                {
                    Directory.CreateDirectory(destFolder);
                }

                // Both flags are cleared before the check, so only what this run verifies or
                // copies counts.
                bIsOKBackupStep1 = false;
                bIsOKBackupStep2 = false;

                if (Directory.Exists(destFolder))
                {
                    if (bIsOKBackupStep1 == false)
                    {
                        int numberOfFilesInZip = 0;
                        int realnumberOfFiles = 0;
                        try
                        {
                            // Zips are only found in the top level of the backup folder, which is
                            // where step 2 writes them.
                            var zips = Directory.EnumerateFiles(destFolder, "*.zip");

                            bool bZipsOK = true;
                            zips.ForEach(zip =>
                            {
                                try
                                {
                                    using (var fileZipper = new FileZipper(zip, FileZipperMode.Decompress, CompressionLevel.Fastest))
                                    {
                                        // Only entry counts are added; the contents are not
                                        // compared, so a matching count is enough to reuse the
                                        // backup.
                                        numberOfFilesInZip += fileZipper.FilesInZip.Count();
                                    }
                                }
                                catch (Exception e)
                                {
                                    bZipsOK = false;
                                    PlatformLogger.LogWarn("CUP - zipfile corrupt! " + zip, e);
                                }
                            });

                            // Counts every file under SYSDIR, including the updater folder. With a
                            // fresh, empty backup folder the zip total is 0, so the backup is
                            // reused only if SYSDIR is also empty.
                            realnumberOfFiles = Directory.EnumerateFiles(ConfigHolder.SYSDIR, "*.*", SearchOption.AllDirectories).Count();
                            // A match marks step 2 as done as well, so BackupCurrentBuildStep2
                            // does no zipping.
                            if (numberOfFilesInZip == realnumberOfFiles && bZipsOK)
                            {
                                PlatformLogger.LogInfo("CUP - Checking existing backup folder - OK " + _BuildFolder);
                                iProgressBackupStep1 = 100;
                                UpdateProgress();
                                bIsOKBackupStep1 = true;
                                bIsOKBackupStep2 = true;
                            }
                            else
                            {
                                // A count mismatch also covers a backup left half-made by step 2,
                                // which still holds plain folders; the whole folder is removed and
                                // made again.
                                PlatformLogger.LogInfo("CUP - Checking existing backup folder - Corrupt " + _BuildFolder);
                                if (Directory.Exists(destFolder))
                                {
                                    PlatformLogger.LogDebug("CUP - Started deleting corrupt backup folder...");
                                    Directory.Delete(destFolder, true);
                                    PlatformLogger.LogDebug("CUP - Finised deleting corrupt backup folder...");
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            PlatformLogger.LogWarn("CUP - BackupCurrentBuildStep1 failed!", ex);
                            bIsOKBackupStep1 = false;
                        }
                    }
                }

                // Runs after a mismatch or a failed check; DirectoryCopy creates the deleted
                // folder again.
                if (bIsOKBackupStep1 == false)
                {
                    // make backup
                    if (Directory.Exists(ConfigHolder.SYSDIR))
                    {
                        iProgressBackupStep1 = 0;
                        UpdateProgress();
                        // Progress is written straight into iProgressBackupStep1 through the ref,
                        // so the console bar follows the copy.
                        bIsOKBackupStep1 = DirectoryCopy(ConfigHolder.SYSDIR, BackupFolderPath(), ref iProgressBackupStep1);
                    }
                }

                if (bIsOKBackupStep1)
                {
                    iProgressBackupStep1 = 100;
                    UpdateProgress();

                    // Step 2 is queued before the event is set, so by the time Main moves on it is
                    // already running.
                    ThreadPool.QueueUserWorkItem(state =>
                    {
                        BackupCurrentBuildStep2();
                    });

                    // Main blocks on this event before StopServices, so services stay up for the
                    // whole step-1 copy.
                    waitHandleBackupStep1.Set();

                    PlatformLogger.LogInfo("CUP - Backing up current build (step 1) ... done!");
                }
                else
                {
                    // The failure path does not set the event; the process ends right after, so
                    // Main's wait never has to return here.
                    if (bShowUI)
                    {
                        Console.WriteLine("CUP - Backup failed! (a)");
                    }

                    PlatformLogger.LogErr("CUP - Backup failed! (a)");
                    // Exit code 0 ends every thread in the process, including Main and the
                    // download.
                    Environment.Exit(0);
                }

                PlatformLogger.LogInfo("CUP - Backup completed.");
            }
            catch (Exception ex)
            {
                if (bShowUI)
                {
                    Console.WriteLine("CUP - Backup failed! (b)");
                }

                PlatformLogger.LogErr("CUP - Backup failed! (b)", ex);
                throw;
            }
        }

        /// <summary>
        /// Copies sourceDirName into destDirName: the top-level files in parallel, then every
        /// subdirectory at any depth, each created at the same relative path with its files copied
        /// in parallel and overwritten. Progress is index * 100 / count before each subdirectory;
        /// with 4 subdirectories it shows 0, 25, 50 and 75, so callers set 100 themselves. A failed
        /// file is logged and makes the result false, and every subdirectory after it is skipped.
        /// </summary>
        private static bool DirectoryCopy(string sourceDirName, string destDirName, ref int progress)
        {
            var bOk = true;

            // The destination is created up front, so copying into a deleted backup folder or a
            // new product folder works.
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            // The relative part is the full path with the first occurrence of sourceDirName
            // removed, so for a full source path without a trailing separator it is empty and the
            // top-level files go into destDirName itself.
            string rootDestDirectory = Path.Combine(destDirName,
                  dir.FullName.ReplaceFirstOccurrance(sourceDirName, "").Trim('\\', '/'));

            // The top-level files are copied before the first bOk check, so they are attempted
            // even when later folders fail.
            dir.EnumerateFiles().AsParallel().ForAll(file =>
            {
                try
                {
                    var pathTemp = Path.Combine(rootDestDirectory, file.Name);
                    file.CopyTo(pathTemp, true);
                }
                catch (Exception e)
                {
                    PlatformLogger.LogWarn("CUP - Could not copy file " + file.Name, e);
                    bOk = false;
                }
            });

            // One flat list of all subdirectories, parents before children, so each destination
            // parent exists before its child is created.
            var directories = dir.EnumerateDirectories("*.*", SearchOption.AllDirectories).ToList();
            int iNoDir = directories.Count();
            for (var index = 0; index < directories.Count(); index++)
            {
                // After the first failure the loop keeps going but skips the body, so the
                // remaining folders are neither created nor copied.
                if (bOk)
                {
                    var directory = directories[index];
                    var relativeDirectory = directory.FullName.ReplaceFirstOccurrance(sourceDirName, "").Trim('\\', '/');
                    string sDestDirectory = Path.Combine(destDirName, relativeDirectory);
                    if (!Directory.Exists(sDestDirectory))
                    {
                        Directory.CreateDirectory(sDestDirectory);
                    }

                    // Integer math: the third of 8 folders (index 2) gives 200 / 8 = 25. With no
                    // subdirectories the loop never runs, so nothing is divided by zero.
                    progress = index * 100 / iNoDir;

                    UpdateProgress();

                    directory
                        .EnumerateFiles().AsParallel().ForAll(file =>
                    {
                        try
                        {
                            var pathTemp = Path.Combine(sDestDirectory, file.Name);
                            file.CopyTo(pathTemp, true);
                        }
                        catch (Exception e)
                        {
                            PlatformLogger.LogWarn("CUP - Could not copy file " + file.Name, e);
                            bOk = false;
                        }
                    });
                }
            }
            return bOk;
        }

        /// <summary>
        /// Starts or stops one IIS application pool through appcmd, for example: stop apppool
        /// /apppool.name:"Pool". Returns true on exit code 0; failures and exceptions are only
        /// logged, and Main ignores the result.
        /// </summary>
        private static bool RunCommandApplicationPool(string sCommand, string applicationpoolname, string action)
        {
            var bIsOk = false;
            // The pool name is placed in double quotes so names with spaces stay one argument.
            var args = sCommand + " apppool /apppool.name:\"" + applicationpoolname + "\"";
            try
            {
                PlatformLogger.LogInfo("CUP - " + @action + " IIS ApplicationPool.... args: " + args);
                // appcmd is taken from the Windows folder's system32\inetsrv, where IIS installs
                // it, not from PATH.
                var pathToExe = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Windows), "system32\\inetsrv\\appcmd.exe");

                string stdout = "";
                string stderr = "";

                // Output is collected so a failed call can log both streams.
                bIsOk = RunProcess(pathToExe, args, out stdout, out stderr, true);

                if (bIsOk)
                {
                    PlatformLogger.LogInfo("CUP - " + sCommand + "ing IIS ApplicationPool.... success args: " + args);
                }
                else
                {
                    PlatformLogger.LogWarn("CUP - RunCommandApplicationPool failed! " + args + " Console " + stdout + " Error " + stderr);
                }
            }
            catch (Exception ex)
            {
                PlatformLogger.LogWarn("CUP - RunCommandApplicationPool failed! " + args, ex);
            }
            return bIsOk;
        }

        /// <summary>
        /// Runs an executable without the shell and with no window, collects its stdout and stderr,
        /// waits for it to exit and returns true only for exit code 0. A missing executable makes
        /// Start throw, and IsSqlCmdAvailable relies on that. With getOutput false, stdout lines
        /// are dropped except the ones logged live.
        /// </summary>
        private static bool RunProcess(string pathToExe, string args, out string outputString, out string errString, bool getOutput = true)
        {
            // UseShellExecute false is needed to redirect the streams, and it also means pathToExe
            // is resolved as an executable, so SQLCMD is found through PATH.
            var process = new Process()
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = pathToExe,
                    Arguments = args,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                }
            };

            StringBuilder outputBuilder = new StringBuilder();
            StringBuilder errorBuilder = new StringBuilder();

            // Stdout is read line by line through events, so a long SQLCMD backup cannot stall on
            // a full output pipe.
            process.OutputDataReceived += new DataReceivedEventHandler
            (
                (object sender, DataReceivedEventArgs eventArgs) =>
                {
                    if (!string.IsNullOrEmpty(eventArgs.Data))
                    {
                        // These lines come from the WITH STATS option of BackupDatabase and are
                        // logged as they arrive, so the audit log shows backup progress during the
                        // wait.
                        if (eventArgs.Data.Contains("percent processed"))
                        {
                            PlatformLogger.LogInfo("CUP - " + eventArgs.Data);
                        }
                        // When collecting, every non-empty line is kept, the progress lines
                        // included.
                        if (getOutput)
                        {
                            outputBuilder.AppendLine(eventArgs.Data);
                        }
                    }
                }
            );

            // Stderr is always collected, whatever getOutput says, so failures can log it.
            process.ErrorDataReceived += new DataReceivedEventHandler
            (
                (object sender, DataReceivedEventArgs eventArgs) =>
                {
                    if (!string.IsNullOrEmpty(eventArgs.Data))
                    {
                        errorBuilder.AppendLine(eventArgs.Data);
                    }
                }
            );

            // The handlers are attached before Start and the async reads begin right after it, so
            // no early output is lost.
            process.Start();

            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // With async reading in use, the overload without a timeout also waits until both
            // redirected streams are drained, so the builders are complete when read below.
            process.WaitForExit();

            outputString = outputBuilder.ToString();
            errString = errorBuilder.ToString();

            // Only the exit code decides success; text on stderr with exit code 0 still counts as
            // success.
            return process.ExitCode == 0;
        }

        /// <summary>
        /// Stops every service the gateway discovery lists, in parallel, waiting up to
        /// TimeoutServicesToStopSeconds for each. Services that time out are logged and left for
        /// WaitForSafe to kill, and any other error for one service is logged as well. Only an
        /// error outside the loop fails the method, and that is rethrown.
        /// </summary>
        private static void StopServices(IGatewayDiscoveryService gatewayDiscoveryService)
        {
            try
            {
                var servicesToBeRestarted = gatewayDiscoveryService.ServicesToBeRestarted;

                PlatformLogger.LogInfo($"CUP - Stopping Services {string.Join(", ", servicesToBeRestarted)} waiting {ConfigHolder.TimeoutServicesToStopSeconds} seconds for them to enter the stopped state before continuing...");

                // One TimeSpan is shared, so each service waits the full timeout in parallel, not
                // in turn.
                TimeSpan timeout = TimeSpan.FromSeconds(ConfigHolder.TimeoutServicesToStopSeconds);

                // Parallel stops keep the total wait near one timeout however many services there
                // are.
                servicesToBeRestarted.AsParallel().ForAll(serviceName =>
                {
                    try
                    {
                        PlatformLogger.LogInfo("CUP - Stopping service: " + serviceName + " ...");
                        // A service that does not exist or is already stopped fails at Stop, and
                        // the catch below logs it without stopping the others.
                        var sc = new ServiceController(serviceName);
                        if (sc != null)
                        {
                            sc.Stop();

                            try
                            {
                                // Only a timeout is caught here and logged; any other error goes
                                // to the outer per-service catch.
                                sc.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
                                PlatformLogger.LogInfo("CUP - Stopping service: " + serviceName + " ... success!");
                            }
                            catch (System.ServiceProcess.TimeoutException ex)
                            {
                                PlatformLogger.LogWarn($"CUP - Waited {timeout} seconds for service {sc.ServiceName} to enter the stopped state, it will be killed later. Continuing update. ",
                                    ex);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        PlatformLogger.LogWarn("CUP - Failed stopping service " + serviceName, ex);
                    }
                });

                // Set true once the parallel loop returns, however many single services failed.
                bIsOKStopServices = true;

                PlatformLogger.LogInfo("CUP - Services Stopped.");
            }
            catch (Exception ex)
            {
                PlatformLogger.LogErr(ex);
                throw;
            }
        }

        /// <summary>
        /// Starts the discovered services one after another, each through StartService with a
        /// 30-second limit; single failures only raise the warning count.
        /// </summary>
        private static void StartServices(IGatewayDiscoveryService gatewayDiscoveryService)
        {
            try
            {
                var servicesToBeRestarted = gatewayDiscoveryService.ServicesToBeRestarted;

                PlatformLogger.LogInfo("CUP - Starting Services " + string.Join(", ", servicesToBeRestarted) + "...");

                // Sequential starts mean the total wait can reach 30 seconds times the number of
                // services.
                servicesToBeRestarted.ForEach(y =>
                {
                    StartService(y, 30000);
                });
                PlatformLogger.LogInfo("CUP - Starting Services " + string.Join(", ", servicesToBeRestarted) + "... done!");
            }
            catch (Exception ex)
            {
                PlatformLogger.LogErr(ex);
                throw;
            }
        }

        /// <summary>
        /// Starts one service and waits up to timeoutMilliseconds for the Running state. Any
        /// failure, a timeout included, is logged and adds one warning without stopping the update.
        /// </summary>
        public static void StartService(string serviceName, int timeoutMilliseconds)
        {
            PlatformLogger.LogInfo("CUP - Starting service " + serviceName + " ...");

            var sc = new ServiceController(serviceName);

            try
            {
                if (sc == null)
                {
                    throw new Exception("CUP - Could not start service \"" + serviceName + "\" because it does not exist");
                }

                sc.Start();
                // WaitForStatus throws when the limit passes, so after it returns the service has
                // reached Running.
                sc.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(timeoutMilliseconds));

                var createTime = System.DateTime.Now;
                // A second wait loop that sleeps the full timeout before each check of the status
                // value.
                while ((sc.Status != ServiceControllerStatus.Running) && (DateTime.Now - createTime).TotalMilliseconds < timeoutMilliseconds)
                {
                    PlatformLogger.LogInfo("CUP - Services not started yet, waiting " + timeoutMilliseconds / 1000 + " seconds.");
                    Thread.Sleep(timeoutMilliseconds);
                }
                PlatformLogger.LogInfo("CUP - Starting service " + serviceName + " ... done!");
            }
            catch (Exception ex)
            {
                // Start failures count as warnings, not errors, so they never change Main's exit
                // code.
                _WarningCount++;

                PlatformLogger.LogWarn("CUP - Started service failed!", ex);
            }
        }

        /// <summary>
        /// Sets _BuildFolder to the zip path with ".zip" removed and makes sure it holds the
        /// unpacked build. An existing folder is kept when its file count equals the number of
        /// entries in the zip; otherwise it is deleted and the zip extracted again. Errors only add
        /// a warning and leave bIsOKDecompress false, which makes Main skip every later step.
        /// </summary>
        private static void UncompressBuildZip()
        {
            try
            {
                // Cleared first so a failure from any line below leaves it false.
                bIsOKDecompress = false;

                if (_BuildZip == null)
                {
                    throw new Exception("CUP - Unable to find ZipFile");
                }

                // For C:\Temp\Builds\X.zip the folder is C:\Temp\Builds\X, next to the zip, which
                // is also where the success clean-up in Main looks.
                _BuildFolder = _BuildZip.Replace(".zip", "");

                var bSkipDecompress = false;

                // An existing folder is either reused or removed, so extraction always starts from
                // an empty folder.
                if (Directory.Exists(_BuildFolder))
                {
                    PlatformLogger.LogInfo("CUP - Checking existing downloaded folder " + _BuildFolder);
                    var realnumberOfFilesInZip = 0;
                    using (var fileZipper = new FileZipper(_BuildZip, FileZipperMode.Decompress, CompressionLevel.Fastest))
                    {
                        realnumberOfFilesInZip = fileZipper.FilesInZip.Count();
                    }

                    // Only counts are compared, so a folder with the right number of files is
                    // reused without checking their contents.
                    var calculatednumberOfFiles = Directory.EnumerateFiles(_BuildFolder, "*.*", SearchOption.AllDirectories).Count();

                    // Equal counts also cover a folder left by an earlier run that failed after
                    // decompressing, since Main keeps the folder on failure.
                    if (realnumberOfFilesInZip == calculatednumberOfFiles)
                    {
                        PlatformLogger.LogInfo("CUP - Checking existing downloaded folder - All Good " + _BuildFolder);
                        bSkipDecompress = true;
                    }
                    else
                    {
                        PlatformLogger.LogInfo("CUP - Checking existing downloaded folder - Corrupt " + _BuildFolder);
                        Directory.Delete(_BuildFolder, true);
                    }
                }

                // Both branches end at 100 percent and success; only the fresh extraction reports
                // progress as it goes.
                if (bSkipDecompress == false)
                {
                    PlatformLogger.LogInfo("CUP - Decompressing ZipFile " + _BuildZip + " ...");
                    ExtractFile(_BuildZip, _BuildFolder);
                    PlatformLogger.LogInfo("CUP - Decompressing ZipFile " + _BuildZip + " ... done!");
                    iProgressDecompress = 100;
                    UpdateProgress();
                    bIsOKDecompress = true;
                }
                else
                {
                    iProgressDecompress = 100;
                    UpdateProgress();
                    bIsOKDecompress = true;
                }
            }
            catch (Exception ex)
            {
                // A warning, not an error, so a missing or corrupt zip still gives exit code 0
                // when nothing else failed.
                _WarningCount++;
                if (bShowUI)
                {
                    Console.WriteLine(ex);
                }

                PlatformLogger.LogWarn(ex);
            }
        }

        /// <summary>
        /// Extracts zipToUnpack into unpackDirectory, feeding the decompression progress, capped at
        /// 100, into the console bar. Errors pass to UncompressBuildZip.
        /// </summary>
        private static void ExtractFile(string zipToUnpack, string unpackDirectory)
        {
            try
            {
                using (var fileZipper = new FileZipper(zipToUnpack, FileZipperMode.Decompress, CompressionLevel.Fastest))
                {
                    // The callback drives iProgressDecompress directly, so the bar moves during
                    // extraction, not only at the end.
                    fileZipper.ProgressChanged += (progress) =>
                    {
                        if (progress > 100)
                        {
                            progress = 100;
                        }
                        iProgressDecompress = progress;
                        UpdateProgress();
                    };

                    fileZipper.Decompress(unpackDirectory, false, false);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Probes for SQLCMD by running "sqlcmd -?" and returns true on exit code 0. A missing
        /// executable makes Start throw Win32Exception, which gives false; other exceptions reach
        /// the caller.
        /// </summary>
        private static bool IsSqlCmdAvailable()
        {
            try
            {
                string stdout = "", stderr = "";
                // Found through PATH, the same way the backup and script runs find SQLCMD.
                return RunProcess("sqlcmd", "-?", out stdout, out stderr);
            }
            catch (System.ComponentModel.Win32Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Self-update of the updater. It migrates two old updater settings, removes *.bak files
        /// left by the last self-update, and lists the updater URL page for zip names. It picks the
        /// newest by date in the name and then by Last-Modified header. If that is newer than the
        /// running updater, it downloads and unpacks it, renames the current .dll and .exe files to
        /// .bak, copies the new files in and restarts the process. An older server version throws,
        /// and the exception is logged and rethrown out of Main.
        /// </summary>
        private static void DownloadandUpdateUpdaterHTTP()
        {
            try
            {
                PlatformLogger.LogInfo("CUP - Checking updater version ...");

                // An optional pause before checking; zero or a missing setting skips it.
                if (ConfigHolder.WaitForUpdaterResetSeconds > 0)
                    Thread.Sleep(ConfigHolder.WaitForUpdaterResetSeconds * 1000);

                // Renames the old httpserver key to UpdaterURL before the value migration below,
                // which looks the value up under UpdaterURL.
                UpdateAppSettingInConfig(Path.Combine(ConfigHolder.UPDDIR, "JaltaVex.CloudUpdater.exe.config"), "httpserver", "UpdaterURL", null, null);
                // The value is changed only if it is still exactly the old default; a value edited
                // by hand is left as it is.
                UpdateAppSettingInConfig(Path.Combine(ConfigHolder.UPDDIR, "JaltaVex.CloudUpdater.exe.config"), "UpdaterURL", null, "updater.example/zips", "https://updater.example");

                // Old .bak files are removed first so the moves below do not collide with backups
                // from the last self-update.
                Directory.EnumerateFiles(ConfigHolder.UPDDIR).ToList().Where(x => x.Contains(".bak")).ForEach(x => { File.Delete(x); });

                // Cleared here and set by the updater download below; GetBuilds clears it again
                // before the build download, so the summary reflects the build.
                bIsOKDownload = false;
                var updaterVersion = new PELMERIAVersion();

                {
                    // The updater listing is fetched without credentials, unlike the builds
                    // listing in GetBuilds.
                    var request = (HttpWebRequest)WebRequest.Create(ConfigHolder.UpdaterURL);

                    var availableVersions = new List<PELMERIAVersion>();

                    using (var response = (HttpWebResponse)request.GetResponse())
                    {
                        using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                        {
                            // ReadToEnd empties the stream on the first pass, so the body runs
                            // once.
                            while (sr.Peek() >= 0)
                            {
                                string listingHtml = sr.ReadToEnd();

                                // Each accepted date format adds a digit run of its length; for an
                                // 8-character format the part is [0-9]{8}.
                                var predefinedMasks = string.Join("||", ConfigManager.VersionDateFormats.Select(x => $"[0-9]{{{x.Length}}}"));

                                // Matches names shaped like N.NN.<date digits>.<8 lower-case
                                // letters or digits>.<3 lower-case letters>, so the third
                                // dot-separated part is the date.
                                Regex reg = new Regex("[0-9]{1}\\.[0-9]{2}\\." +
                                    "(" +
                                    predefinedMasks +
                                    ")" +
                                    "\\.[0-9a-z]{8}\\.[a-z]{3}");

                                MatchCollection mc = reg.Matches(listingHtml);
                                var mcList = new List<string>();
                                if (mc.Count > 0)
                                {
                                    foreach (Match m in mc)
                                    {
                                        if (m.Success)
                                        {
                                            mcList.Add(m.Value);
                                        }
                                    }
                                }

                                // A page often lists each file name more than once, for example in
                                // a link and its text; Distinct keeps one per name.
                                mcList = mcList.Distinct().ToList();
                                mcList.ForEach(y =>
                                {
                                    if (y.Contains(".zip"))
                                    {
                                        // The third part is parsed with any of the known formats;
                                        // a match whose digits do not form a valid date throws and
                                        // ends the self-update check with an error.
                                        DateTime createdDate = DateTime.ParseExact(y.Split('.')[2], ConfigManager.VersionDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);

                                        availableVersions.Add(new PELMERIAVersion()
                                        {
                                            DateCreated = createdDate,
                                            FileName = y,
                                            VersionNumber = y.ReplaceFirstOccurrance(".zip", "")
                                        });
                                    }
                                });
                            }
                        }
                    }

                    // An empty listing only logs a warning and keeps the current updater.
                    if (availableVersions.Count() > 0)
                    {
                        var currentUpdaterVersion = ConfigManager.ReadUpdaterVersion();

                        var updaterVersionDate = currentUpdaterVersion.DateCreated;

                        // Only the calendar day of the newest build is used to choose candidates,
                        // so several builds from the same day compete on their Last-Modified
                        // header.
                        var newVersionDate = availableVersions.OrderByDescending(x => x.DateCreated).First().DateCreated;

                        // Comparing by .Date ignores any time part in the parsed value.
                        var newUpdaterFileList = availableVersions.Where(x => x.DateCreated.Date == newVersionDate.Date).ToList();

                        foreach (var f in newUpdaterFileList.Where(v => !string.IsNullOrEmpty(v.FileName)))
                        {
                            // One HEAD request per candidate; a failed or slow request gives
                            // DateTime.MinValue, which sorts that candidate last.
                            f.FileZipMetadataDateLastModified = GetFileLastModifiedDateViaHeader(ConfigHolder.UpdaterURL, f.FileName);
                        }

                        // The file modified most recently wins among builds of the same day.
                        updaterVersion = newUpdaterFileList.OrderByDescending(x => x.FileZipMetadataDateLastModified).First();

                        // Only the date of the newest file is compared with the running updater's
                        // date; an older server build aborts the whole run.
                        if (newVersionDate < updaterVersionDate)
                        {
                            PlatformLogger.LogWarn("CUP - Updater new version is older than current version " + newVersionDate.ToString() + ", " + updaterVersionDate.ToString());
                            if (bShowUI)
                            {
                                Console.WriteLine("CUP - Updater new version is older than current version " + newVersionDate.ToString() + ", " + updaterVersionDate.ToString());
                            }

                            throw new Exception();
                        }
                        else if (newVersionDate == updaterVersionDate)
                        {
                            PlatformLogger.LogInfo($"CUP - Updater New version date and current version date are the same {newVersionDate}, {updaterVersionDate}. Comparing revision number");
                            // On the same date, any different VersionNumber counts as an update;
                            // the same one empties FileName so nothing is downloaded.
                            if (updaterVersion.VersionNumber != currentUpdaterVersion.VersionNumber)
                            {
                                PlatformLogger.LogInfo("CUP - Updater New version revision is newer than current version revision.. continuing with update...");
                            }
                            else
                            {
                                PlatformLogger.LogInfo("CUP - Updater Current version revision is newer than New version revision... Skipping...");
                                updaterVersion.FileName = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        // An empty FileName is the signal used below for "nothing to download".
                        updaterVersion.FileName = string.Empty;
                        if (bShowUI)
                        {
                            Console.WriteLine("CUP - DownloadandUpdateUpdaterHTTP No File found on server !!!!");
                        }

                        PlatformLogger.LogWarn("CUP - DownloadandUpdateUpdaterHTTP No File found on server !!!!");
                    }
                }

                // Reached with a name only when the server build is newer or a different build of
                // the same day.
                if (!string.IsNullOrEmpty(updaterVersion.FileName))
                {
                    int iProgressUnused = 0;
                    var folder = Path.Combine("Builds", "Updater");
                    PlatformLogger.LogInfo("CUP - Downloading new updater " + updaterVersion.FileName + " ...");
                    // Saved under TempFolder\Builds\Updater with the builds credentials; the ref
                    // progress is a throwaway, so the console bar is not affected.
                    bIsOKDownload = DownloadFileHTTP(ConfigHolder.UpdaterURL, ConfigHolder.BuildsUsername, ConfigHolder.BuildsPassword, updaterVersion.FileName, folder, updaterVersion.FileName, ref iProgressUnused);
                    PlatformLogger.LogInfo("CUP - Downloading new updater " + updaterVersion.FileName + " ... done!");

                    if (bIsOKDownload)
                    {
                        // The same path DownloadFileHTTP built, so the verified zip is opened
                        // here.
                        var sZipFile = Path.Combine(ConfigHolder.TempFolder, folder, updaterVersion.FileName);
                        var sZipFileDecompressed = string.Empty;
                        try
                        {
                            using (var fileZipper = new FileZipper(sZipFile, FileZipperMode.Decompress, CompressionLevel.Fastest))
                            {
                                // A corrupt zip leaves the path empty, and the check below then
                                // skips the self-update.
                                sZipFileDecompressed = fileZipper.DecompressToTemp();
                            }
                        }
                        catch (Exception ex)
                        {
                            PlatformLogger.LogWarn("CUP - zipfile corrupt! " + sZipFile, ex);
                        }

                        // Directory.Exists returns false for an empty path, so a failed unpack
                        // keeps the current updater and the run carries on.
                        if (Directory.Exists(sZipFileDecompressed) && Directory.Exists(ConfigHolder.UPDDIR))
                        {
                            PlatformLogger.LogInfo("CUP - new version found updating ...");

                            //Rename Current Files
                            var dlls = Directory.EnumerateFiles(ConfigHolder.UPDDIR).Where(x => x.EndsWith(".dll"));

                            var exes = Directory.EnumerateFiles(ConfigHolder.UPDDIR).Where(x => x.EndsWith(".exe"));

                            // Running executables and loaded DLLs cannot be overwritten but can be
                            // renamed on Windows, so renaming frees their names for the new
                            // copies; the next run removes the .bak files.
                            dlls.ForEach(x => { File.Move(x, x + ".bak"); });

                            exes.ForEach(x => { File.Move(x, x + ".bak"); });

                            var iProgress = 0;
                            // Any other file in the zip with an existing name, such as a config,
                            // is overwritten in place; the result is not checked.
                            DirectoryCopy(sZipFileDecompressed, ConfigHolder.UPDDIR, ref iProgress);

                            // Delete the unzip folder
                            Directory.Delete(sZipFileDecompressed, true);

                            // The restart hands the same unattended arguments to the new updater
                            // and ends this process.
                            RestartUpdater();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                PlatformLogger.LogErr(ex);
                throw;
            }
        }

        /// <summary>
        /// Finds the builds, online from the BuildsURL listing with credentials or offline from
        /// TempFolder\Builds\*.zip, and turns each zip name into a version with its date. It then
        /// picks one, by console prompt or by the noui version, and refuses a build older than the
        /// installed one. Online it downloads the zip, may ask for confirmation, and may wait for
        /// the scheduled time. Offline it checks the local zip. The outcome is left in
        /// bIsOKDownload or bIsOKLocal and _BuildZip; errors are logged and rethrown.
        /// </summary>
        private static void GetBuilds()
        {
            try
            {
                // Both flags are cleared so only this call's download or local check counts for
                // Main.
                bIsOKDownload = false;
                bIsOKLocal = false;
                var fileList = new List<string>();
                {
                    var availableVersions = new List<PELMERIAVersion>();

                    // Online, the listing page is parsed with the same name pattern the updater
                    // self-update uses.
                    if (!ConfigHolder.OfflineUpdate)
                    {
                        var request = (HttpWebRequest)WebRequest.Create(ConfigHolder.BuildsURL);
                        // Unlike the updater listing, the builds listing needs the builds
                        // credentials; reading BuildsPassword can end the process when neither the
                        // config nor BuildsPassword.txt has one.
                        request.Credentials = new NetworkCredential(ConfigHolder.BuildsUsername, ConfigHolder.BuildsPassword);
                        using (var response = (HttpWebResponse)request.GetResponse())
                        {
                            using (StreamReader sr = new StreamReader(response.GetResponseStream()))
                            {
                                while (sr.Peek() >= 0)
                                {
                                    string listingHtml = sr.ReadToEnd();

                                    var predefinedMasks = string.Join("||", ConfigManager.VersionDateFormats.Select(x => $"[0-9]{{{x.Length}}}"));

                                    Regex reg = new Regex("[0-9]{1}\\.[0-9]{2}\\." +
                                    "(" +
                                    predefinedMasks +
                                    ")" +
                                    "\\.[0-9a-z]{8}\\.[a-z]{3}");

                                    MatchCollection mc = reg.Matches(listingHtml);
                                    if (mc.Count > 0)
                                    {
                                        foreach (Match m in mc)
                                        {
                                            if (m.Success)
                                            {
                                                fileList.Add(m.Value);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Offline, the zips must already be in TempFolder\Builds; an empty folder
                        // is an error, which ends up in Main's catch.
                        fileList = Directory.EnumerateFiles(Path.Combine(ConfigHolder.TempFolder, "Builds"), "*.zip").Select(Path.GetFileName).Distinct().ToList();
                        if (fileList.Count == 0)
                        {
                            PlatformLogger.LogErr("No zip files found in Builds directory.");
                            throw new Exception();
                        }
                    }

                    // Names repeated on the listing page appear once in the choice list.
                    fileList = fileList.Distinct().ToList();
                    fileList.ForEach(y =>
                    {
                        // The pattern also accepts other three-letter extensions; only .zip names
                        // become selectable builds.
                        if (y.Contains(".zip"))
                        {
                            DateTime createdDate = DateTime.ParseExact(y.Split('.')[2], ConfigManager.VersionDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);

                            availableVersions.Add(new PELMERIAVersion()
                            {
                                DateCreated = createdDate,
                                FileName = y,
                                VersionNumber = y.ReplaceFirstOccurrance(".zip", "")
                            });
                        }
                    });

                    // With no builds, nothing is selected and ConfigHolder.NewVersion keeps
                    // whatever it already held when read further down.
                    if (availableVersions.Count() > 0)
                    {
                        var currentVersion = ConfigManager.ReadIISVersion();

                        // Newest first, so index 0 in the console list is the most recent build.
                        availableVersions = availableVersions.OrderByDescending(x => x.DateCreated).ToList();

                        // In interactive mode the user picks by index and must confirm;
                        // PrepareUpdate and the scheduled wait below depend on this mode too.
                        if (bShowUI)
                        {
                            Console.WriteLine("Available builds:");
                            for (var i = 0; i < availableVersions.Count(); i++)
                            {
                                var build = availableVersions[i];
                                Console.WriteLine($"({i}) {build.FileName}");
                            }
                            var isValidSelection = false;
                            // Loops until a valid index is confirmed with exactly "y"; any other
                            // answer, or text that is not a number, asks again. With three builds
                            // the valid range is 0 to 2, and 3 prints "Invalid selection: 3".
                            while (!isValidSelection)
                            {
                                Console.WriteLine($"Please enter the build to use (0 - {availableVersions.Count() - 1})?");
                                int selection;
                                if (int.TryParse(Console.ReadLine(), out selection))
                                {
                                    if (selection >= 0 && selection < availableVersions.Count())
                                    {
                                        var version = availableVersions[selection];
                                        Console.WriteLine("Current version: " + currentVersion.VersionNumber);
                                        Console.WriteLine("New     version: " + version.VersionNumber);
                                        Console.WriteLine("Confirm (y/n)?");
                                        // Confirmation is case-sensitive, so "Y" is taken as no
                                        // and the list is offered again.
                                        if (Console.ReadLine() == "y")
                                        {
                                            ConfigHolder.NewVersion = version;
                                            isValidSelection = true;
                                        }
                                    }
                                    else
                                    {
                                        Console.WriteLine($"Invalid selection: {selection}");
                                    }
                                }
                            }
                        }
                        else
                        {
                            // In noui mode there is no prompt; the version from the command line
                            // picks the build.
                            PlatformLogger.LogInfo("CUP - Trying to find " + _inputVersionNumber + " build zip");
                            // Exact, case-sensitive match with the file name minus ".zip"; no
                            // match leaves NewVersion null and only logs a warning.
                            ConfigHolder.NewVersion = availableVersions.Where(f => f.VersionNumber == _inputVersionNumber).FirstOrDefault();
                            if (ConfigHolder.NewVersion != null)
                            {
                                PlatformLogger.LogInfo("CUP - Found " + ConfigHolder.NewVersion.FileName + " build zip");
                            }
                            else
                            {
                                PlatformLogger.LogWarn("CUP - Failed to find build zip");
                            }
                        }

                        // Only the dates in the file names are compared; builds with the same
                        // date, including a reinstall of the current one, are allowed.
                        var newVersionDateTime = ConfigHolder.NewVersion.DateCreated;
                        var oldVersionDateTime = currentVersion.DateCreated;
                        // A build older than the installed one throws, which Main logs as an error
                        // before any service is stopped.
                        if (newVersionDateTime < oldVersionDateTime)
                        {
                            if (bShowUI)
                            {
                                Console.WriteLine("CUP - New version is older than current version " + newVersionDateTime.ToString() + ", " + oldVersionDateTime.ToString());
                            }

                            PlatformLogger.LogWarn("CUP - New version is older than current version " + newVersionDateTime.ToString() + ", " + oldVersionDateTime.ToString());
                            bIsOKDownload = false;
                            throw new Exception();
                        }
                    }
                    else
                    {
                        bIsOKDownload = false;
                    }
                }

                // An empty FileName here means no build was chosen, which is logged and leaves
                // both flags false.
                if (!string.IsNullOrEmpty(ConfigHolder.NewVersion.FileName))
                {
                    // Log wait for scheduled time
                    if (bWaitForScheduledTime)
                    {
                        PlatformLogger.LogInfo("CUP - WaitForScheduledTime is set. Will wait for scheduled time after download.");
                    }

                    // The download reuses a zip already in TempFolder\Builds that passes the
                    // integrity test, so a rerun after a failed update does not fetch it again.
                    if (!ConfigHolder.OfflineUpdate)
                    {
                        bIsOKDownload = DownloadFileHTTP(ConfigHolder.BuildsURL, ConfigHolder.BuildsUsername, ConfigHolder.BuildsPassword, ConfigHolder.NewVersion.FileName, "Builds", ConfigHolder.NewVersion.FileName, ref iProgressDownload);
                        // Interactive mode only: after the download, "y" continues with the update
                        // and anything else ends the process with exit code 0, leaving the zip for
                        // a later run.
                        if (ConfigHolder.PrepareUpdate && bShowUI)
                        {
                            PlatformLogger.LogInfo("CUP - Build has been pre-downloaded. Waiting for confirmation to start.");
                            Console.WriteLine("Build download has been completed.");
                            Console.WriteLine("Start the update? (y/n)?");
                            // This return also skips the scheduled wait, which only noui mode can
                            // request.
                            if (Console.ReadLine() == "y")
                            {
                                return;
                            }
                            else
                            {
                                PlatformLogger.LogInfo("CUP - Update start confirmation declined.");
                                Environment.Exit(0);
                            }
                        }
                        //Wait for Scheduled Time
                        //***************************************
                        if (bWaitForScheduledTime)
                        {
                            // The HH:mm from the command line is taken as a UTC time of day.
                            var now = System.DateTime.UtcNow;
                            // For example, at 22:00 UTC with target 02:30, today's 02:30 has
                            // passed, so the target moves to 02:30 tomorrow and the wait is 4
                            // hours 30 minutes.
                            targetTime = new DateTime(now.Year, now.Month, now.Day, targetTime.Hour, targetTime.Minute, 0, DateTimeKind.Utc);
                            // When the time of day is exactly now, the target stays today and the
                            // wait is zero.
                            if (now > targetTime)
                            {
                                targetTime = targetTime.AddDays(1);
                            }
                            TimeSpan durationToWait = targetTime - now;

                            // The wait is always under a day, so hours and minutes cover it;
                            // seconds are left out of the log.
                            PlatformLogger.LogInfo($"CUP - Waiting {durationToWait.Hours} hours {durationToWait.Minutes} minutes until {targetTime:HH:mm} UTC to start the update.");

                            // Waits after the download so the update starts with the zip already
                            // on disk; services are not stopped until the wait ends.
                            Thread.Sleep(durationToWait);

                            PlatformLogger.LogInfo($"CUP - Starting update after elapsed time.");
                        }
                    }
                    else
                    {
                        //The user wants to offline update, so we're going to find the file locally,
                        string localFilePath = Path.Combine(ConfigHolder.TempFolder, "Builds", ConfigHolder.NewVersion.FileName);

                        // Offline, only a zip that passes the integrity test counts; its path
                        // becomes _BuildZip for UncompressBuildZip.
                        if (File.Exists(localFilePath) && FileZipperGZip.Instance.TestIntegrity(localFilePath))
                        {
                            //We found one, yay us!
                            bIsOKLocal = true;
                            // Set directly because the offline path does not go through
                            // DownloadFileHTTP, which is where _BuildZip is set online.
                            _BuildZip = localFilePath;
                        }
                        else
                        {
                            //We didn't so boo us!
                            PlatformLogger.LogWarn("CUP - No build found!");
                        }
                    }
                }
                else
                {
                    PlatformLogger.LogWarn("CUP - No build found!");
                }
            }
            catch (Exception ex)
            {
                PlatformLogger.LogErr(ex);
                throw;
            }
        }

        /// <summary>
        /// Starts a new updater from UPDDIR and ends this one with exit code 0. In noui mode it
        /// passes "noui &lt;version&gt; &lt;time&gt;", for example "noui V 02:30", so an unattended
        /// run goes on with the same build and schedule; in interactive mode it starts with no
        /// arguments.
        /// </summary>
        private static void RestartUpdater()
        {
            var fileName = Path.Combine(ConfigHolder.UPDDIR, "JaltaVex.CloudUpdater.exe");
            var args = "";
            // With no scheduled time the arguments end in a space, which the new process ignores
            // since it reads arguments by position.
            if (!bShowUI)
            {
                args = "noui " + _inputVersionNumber + " " + _scheduledRunTime;
            }
            // The new process is started before the exit, so the updater is never left not
            // running.
            Process.Start(fileName, args);
            PlatformLogger.LogInfo("CUP - new version found updating ... done! -> Restarting!");
            Environment.Exit(0);
        }

        /// <summary>
        /// Downloads baseUrl/fileName with basic network credentials to
        /// TempFolder\sFolder\sFileName and sets _BuildZip on success. A file already there that
        /// passes the integrity test is reused without a request. Otherwise it deletes any partial
        /// file, streams the download in BufferSize chunks with progress and checks the result. Any
        /// failure is logged, the file deleted and false returned.
        /// </summary>
        private static bool DownloadFileHTTP(string baseUrl, string username, string password, string fileName, string sFolder, string sFileName, ref int iProgress)
        {
            bool bOk = false;
            int bytesRead = 0;
            // The buffer size comes from BufferSize, which defaults to 512 * 1024 = 524288 bytes
            // per read.
            byte[] buffer = new byte[ConfigHolder.BufferSize];

            // The folder comes from the caller: "Builds" for builds and Builds\Updater for the
            // updater zip.
            var filePath = Path.Combine(ConfigHolder.TempFolder, sFolder, sFileName);

            try
            {
                // Reusing a verified file lets a failed or declined update resume without fetching
                // the zip again.
                if (File.Exists(filePath) && FileZipperGZip.Instance.TestIntegrity(filePath))
                {
                    _BuildZip = filePath;
                    iProgress = 100;
                    UpdateProgress();
                    bOk = true;
                    PlatformLogger.LogInfo("CUP - Using previously downloaded file " + _BuildZip);
                }
                else
                {
                    // A file that fails the integrity test is deleted so FileMode.Create below
                    // starts clean.
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }

                    PlatformLogger.LogInfo($"CUP - Creating HTTPWebRequest to {baseUrl} ...");

                    // The slash added to baseUrl makes fileName resolve inside the last path
                    // segment: a base ending in "zips" gives ".../zips/file.zip"; without it the
                    // name would replace "zips".
                    var request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(baseUrl + "/"), fileName));
                    // The credentials go on the file request too, since the builds server asks for
                    // them on every request.
                    request.Credentials = new NetworkCredential(username, password);

                    using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                    {
                        // ContentLength is -1 when the server sends no length, which turns off the
                        // percentage below.
                        long totalBytes = response.ContentLength;
                        Stream responseStream = response.GetResponseStream();

                        if (!Directory.Exists(Path.GetDirectoryName(filePath)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                        }

                        iProgress = 0;

                        UpdateProgress();

                        using (FileStream fs = new FileStream(filePath, FileMode.Create))
                        {
                            var bDidLogBegin = false;

                            long totalBytesRead = 0;
                            // Without a known length, progress stays at 0 until the download ends.
                            bool bIsTotalBytesKnown = totalBytes > 0;
                            do
                            {
                                // A read of 0 bytes marks the end of the response body and ends
                                // the loop.
                                bytesRead = responseStream.Read(buffer, 0, buffer.Length);

                                if (bytesRead == 0)
                                    break;

                                PlatformLogger.LogDebug($"CUP - Downloaded {bytesRead} Bytes Chunk of file {Path.GetFileName(filePath)} from server {baseUrl}");

                                totalBytesRead += bytesRead;

                                if (bIsTotalBytesKnown)
                                {
                                    // Integer math: with 1,000,000 bytes in total and 250,000
                                    // read, it is 250000 / 10000 = 25 percent.
                                    var percentage = (int)(totalBytesRead / (totalBytes / 100));
                                    iProgress = percentage;
                                    UpdateProgress();
                                }

                                fs.Write(buffer, 0, bytesRead);

                                if (bDidLogBegin == false)
                                {
                                    PlatformLogger.LogInfo($"CUP - Downloading file {Path.GetFileName(filePath)} from server {baseUrl} ...");
                                    bDidLogBegin = true;
                                }
                            }
                            while (true);
                        }

                        // The integrity test runs after the stream is closed, so the whole file is
                        // on disk when it is checked.
                        if (File.Exists(filePath) && FileZipperGZip.Instance.TestIntegrity(filePath))
                        {
                            _BuildZip = filePath;
                            PlatformLogger.LogInfo($"CUP - Successfully downloaded file {_BuildZip} ...");
                            bOk = true;
                        }
                        else
                        {
                            // Thrown into the catch below, which deletes the corrupt file so the
                            // next run downloads it again.
                            throw new Exception("CUP - Downloaded File:" + filePath + " corrupt.");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (bShowUI)
                {
                    Console.WriteLine("CUP - DownloadFileHTTP failed" + ex);
                }

                PlatformLogger.LogWarn("CUP - DownloadFileHTTP failed", ex);

                // Partial or corrupt files are removed so the reuse check never picks up a bad
                // zip.
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }

            return bOk;
        }

        /// <summary>
        /// Reads a file's Last-Modified header with a HEAD request and returns it as a DateTime.
        /// Any failure, such as a timeout, an error status or a missing header, returns
        /// DateTime.MinValue instead of throwing.
        /// </summary>
        private static DateTime GetFileLastModifiedDateViaHeader(string uri, string fileName)
        {
            try
            {
                PlatformLogger.LogInfo($"CUP - Creating HTTPWebRequest to {uri} ...");

                // The same trailing-slash join as DownloadFileHTTP, so the file resolves inside
                // the base path.
                var request = (HttpWebRequest)WebRequest.Create(new Uri(new Uri(uri + "/"), fileName));

                // HEAD returns only the headers, so the zip is not downloaded just to learn its
                // date.
                request.Method = "HEAD";
                // Half a second per file keeps the candidate check short; a slower server gives
                // MinValue for that file.
                request.Timeout = 500; //Can be adjusted as per need

                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    // A missing header makes DateTime.Parse get null and throw, which the catch
                    // turns into MinValue.
                    return DateTime.Parse(response.Headers[HttpResponseHeader.LastModified]);
                }
            }
            catch (Exception ex)
            {
                if (bShowUI)
                {
                    Console.WriteLine("CUP - GetFileLastModifiedDateViaHeader failed" + ex);
                }

                PlatformLogger.LogWarn("CUP - GetFileLastModifiedDateViaHeader failed", ex);

                // MinValue sorts last in the descending order at the caller, so a file without a
                // readable date is chosen only when no candidate has one.
                return DateTime.MinValue;
            }
        }
    }
}
