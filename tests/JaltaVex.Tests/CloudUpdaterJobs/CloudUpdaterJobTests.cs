/*
 * Checks each job of the cloud updater by reading what its runs leave behind: the log, calls.log,
 * web.log, copied files, tables and the tracker body. The fixture shares two runs: Full, which
 * most tests read, and Retained, which is built only on first use. Tests that need another setup
 * make their own Run from setup commands and start it themselves. Order within a log is checked by
 * comparing IndexOf positions, where a missing line gives -1 and so falls out of any range
 * starting at 0.
 */
using System.IO.Compression;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace JaltaVex.Tests.CloudUpdaterJobs;

/// <summary>
/// The updater's jobs: JaltaVex.CloudUpdater.exe started by stubs/start.sh against the
/// stand-ins, each job read from the files, tables, stand-in records and tracker body; then the
/// rules the jobs rest on.
/// </summary>
public class CloudUpdaterJobTests(Runs runs) : IClassFixture<Runs>
{
    private Run Full => runs.Full;

    /// <summary>
    /// This is lazy, so the retained run is made only when a test reads it.
    /// </summary>
    private Run Retained => runs.Retained.Value;

    [Fact]
    public void ConfigWithTheOldConnectionStringIsRewrittenAndStartsAgain()
    {
        // The migrated string names the provider SqlServer, which the PostgreSQL stand-in cannot
        // serve, so the jobs that reach the database are off here.
        using var run = new Run($"""
            sed -i 's#<add name="B3DNETDB" providerName="PostgreSQL"#<add name="JaltaVex.Persistence.Properties.Settings.B3DNETDBConnectionString"#' {Run.UpdaterConfig}
            {Run.Set("EnableDatabaseUpdate", "0")}{Run.Set("LaunchCMonExitEnabled", "0")}{Run.Set("ExcludeFromTracker", "1")}
            """);

        // The updater starts twice in a row: the first start rewrites the config, and the second
        // must succeed on the rewritten one, which gives two success lines.
        Assert.Equal(0, run.Start("noui", Run.New));
        Assert.Equal(0, run.Start("noui", Run.New));

        var names = XDocument.Load(Path.Combine(run.Dir, Run.UpdaterConfig)).Descendants("connectionStrings").Elements("add").Select(a => (string)a.Attribute("name"));
        // Only the new name remains, so the old entry was replaced, not kept beside it.
        Assert.Equal(new[] { "B3DNETDB" }, names);
        Assert.Equal(2, Regex.Matches(run.Log, "CUP - Successfully updated").Count);
    }

    [Fact]
    public void NewerUpdaterIsSwappedInAndRestartedWithTheSameArguments_OlderIsRefused()
    {
        using var newer = new Run();
        // A newer updater zip is made from the shipped one and differs only in SoftwareVer.txt.
        var zip = Path.Combine(newer.Dir, "server/updater/1.01.240201.upd00002.zip");
        File.Copy(Path.Combine(newer.Dir, "server/updater/1.01.240101.upd00001.zip"), zip);
        using (var archive = ZipFile.Open(zip, ZipArchiveMode.Update))
        {
            // The entry is deleted and created again, so it holds just the new text.
            archive.GetEntry("SoftwareVer.txt").Delete();
            using var writer = new StreamWriter(archive.CreateEntry("SoftwareVer.txt").Open());
            writer.Write("1.01.240201.upd00002");
        }

        newer.Start("noui", Run.New);
        var log = newer.Ended(1);

        Assert.Equal("1.01.240201.upd00002", newer.Read("system/Updater/SoftwareVer.txt").Trim());
        Assert.Contains("\"GET /updater/1.01.240201.upd00002.zip HTTP/1.1\" 200", newer.Read("web.log"));
        // The restart must be logged, at position 0 or later, and before the build search, so the
        // updater swaps itself in before any build work.
        Assert.InRange(log.IndexOf("-> Restarting!"), 0, log.IndexOf($"CUP - Found {Run.New}.zip build zip"));

        // Renaming leaves only an updater older than the installed one on the server.
        using var older = new Run("mv server/updater/1.01.240101.upd00001.zip server/updater/1.01.231201.upd00000.zip");
        older.Start("noui", Run.New);

        Assert.Contains("CUP - Updater new version is older than current version", older.Log);
        // No request for it appears, so the age check runs before any download.
        Assert.DoesNotContain("GET /updater/1.01.231201", older.Read("web.log"));
        Assert.Equal("1.01.240101.upd00001", older.Read("system/Updater/SoftwareVer.txt").Trim());
    }

    [Fact]
    public void ChangedAssemblyBindingsReplaceTheRuntimeAndRestart_UnchangedAreSkipped()
    {
        // Adding gcConcurrent to the shipped bindings makes them differ from the updater's own
        // config.
        using var run = new Run("sed -i 's#</runtime>#<gcConcurrent enabled=\"true\"/></runtime>#' system/Updater/JaltaVex.CloudUpdater.AssemblyBindings");
        run.Start("noui", Run.New);
        var log = run.Ended(1);

        var config = Path.Combine(run.Dir, Run.UpdaterConfig);
        Assert.Contains("<gcConcurrent enabled=\"true\" />", File.ReadAllText(config));
        // The restart falls between the runtime update and the next pass finding the runtime
        // unchanged, so the restarted updater sees the new config.
        Assert.InRange(log.IndexOf("-> Restarting!"), log.IndexOf("URT - Updating runtime for config: " + config), log.IndexOf($"URT - Runtime for config: {config} has not changed"));

        Assert.Contains($"URT - Runtime for config: {Full.Dir}/{Run.UpdaterConfig} has not changed. Skipping.", Full.Log);
        // The Full run's bindings already match, so it skips the runtime step and never restarts.
        Assert.DoesNotContain("Restarting!", Full.Log);
    }

    [Fact]
    public void BackupHoldsOneZipPerFolderOfTheInstalledBuild()
    {
        var backup = Path.Combine(Full.Dir, "temp/Backups", Run.Installed);

        // The backup holds no folders: every top folder of system becomes one zip, and the names
        // are compared with ordinal sorting on both sides.
        Assert.Empty(Directory.GetDirectories(backup));
        Assert.Equal(Directory.GetDirectories(Path.Combine(Full.Dir, "system")).Select(d => Path.GetFileName(d) + ".zip").OrderBy(n => n, StringComparer.Ordinal),
            Directory.GetFiles(backup, "*.zip").Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
        using var zip = ZipFile.OpenRead(Path.Combine(backup, "IIS.zip"));
        // IIS.zip holds the installed version, so the backup was taken before deploying.
        Assert.Equal(Run.Installed, new StreamReader(zip.GetEntry("SoftwareVer.txt").Open()).ReadToEnd().Trim());
    }

    [Fact]
    public void PsExecIsCalledPerMachineLine_ABadLineIsWarned()
    {
        var calls = Full.Read("calls.log");

        Assert.Contains(@"PsExec \\pc1 -h /opt/updater/JaltaVex.CloudUpdater.exe noui", calls);
        // The second machine line's credentials go into the PsExec call, while the log must never
        // show the password.
        Assert.Contains(@"PsExec \\pc2 -u admin -p pc2-secret -h /opt/updater/JaltaVex.CloudUpdater.exe noui", calls);
        Assert.Contains("Something strange configured in MachinesToUpdate.txt for entry bad-line", Full.Log);
        Assert.DoesNotContain("pc2-secret", Full.Log);
    }

    [Fact]
    public void ChosenBuildIsDownloadedWithBasicAuth_AnOlderBuildIsRefused()
    {
        Assert.Contains($"\"GET /builds/{Run.New}.zip HTTP/1.1\" 200", Retained.Read("web.log"));
        // The stored zip must equal the served one byte for byte.
        Assert.Equal(File.ReadAllBytes(Path.Combine(Retained.Dir, "server/builds", Run.New + ".zip")),
            File.ReadAllBytes(Path.Combine(Retained.Dir, "temp/Builds", Run.New + ".zip")));

        using var run = new Run();
        // 5.11.231101 is older than the installed build, so the start exits with 1, sends no
        // request and keeps the installed version.
        Assert.Equal(1, run.Start("noui", "5.11.231101.0000dead"));
        Assert.Contains("CUP - New version is older than current version", run.Log);
        Assert.DoesNotContain("GET /builds/5.11", run.Read("web.log"));
        Assert.Equal(Run.Installed, run.Read("system/IIS/SoftwareVer.txt").Trim());
    }

    [Fact]
    public void BuildFolderHoldsTheZipsFiles_AnUnchangedOneIsNotDecompressedAgain()
    {
        var folder = Path.Combine(Retained.Dir, "temp/Builds", Run.New);
        using var zip = ZipFile.OpenRead(folder + ".zip");

        Assert.Equal(zip.Entries.Count, Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Length);
        Assert.Equal(Run.New, File.ReadAllText(Path.Combine(folder, "IIS/SoftwareVer.txt")).Trim());
        // The retained run found the unpacked folder matching its zip and did not decompress it
        // again.
        Assert.Contains("CUP - Checking existing downloaded folder - All Good", Retained.Log);
    }

    [Fact]
    public void GatewayServiceUnderSysdirAndReleaseFolderFromGwdirAreTaken()
    {
        Assert.Contains("CUP - Stopping Services jaltavexvolumizer, jaltavexgateway waiting", Full.Log);
        // othergateway is never named, so only services found under SYSDIR are stopped.
        Assert.DoesNotContain("othergateway", Full.Log);
        Assert.Contains($"CUP - Copying new Gateway files -> {Full.Dir}/system/gateway/release", Full.Log);
    }

    [Fact]
    public void ServicesAndAppPoolStopBeforeTheCopyAndStartAfter()
    {
        var calls = Full.Read("calls.log");
        foreach (var unit in new[] { "service {0} JaltaVexVolumizer", "service {0} JaltaVexGateway", "appcmd {0} apppool JaltaVexAppPool" })
        {
            // The stop must be found and lie strictly before the start: with stop at 10 and start
            // at 50 the allowed range is 0 to 49; a missing stop gives -1 and fails.
            Assert.InRange(calls.IndexOf(string.Format(unit, "stop")), 0, calls.IndexOf(string.Format(unit, "start")) - 1);
        }

        var log = Full.Log;
        // The copy must be logged between the stop message and the start message.
        Assert.InRange(log.IndexOf("CUP - Copying new build files"), log.IndexOf("CUP - Services Stopped."), log.IndexOf("CUP - Starting Services"));
        Assert.All(Directory.GetFiles(Path.Combine(Full.Dir, "services")), f => Assert.Equal("Running", File.ReadAllText(f).Trim()));
    }

    [Fact]
    public void ProcessRunningFromSysdirIsKilled()
    {
        // The sleeper process started from SYSDIR must exit within five seconds because the
        // updater kills it.
        Assert.True(runs.Sleeper.WaitForExit(5000));
        Assert.Contains("CUP - Killed Process Name: sleeper", Full.Log);
    }

    [Fact]
    public void MissingScriptsRunAfterADatabaseBackup_NoneMissingIsNotNeeded()
    {
        // All three scripts were recorded in DbVersion, in order and one per line.
        Assert.Equal("update_001.sql\nupdate_002.sql\nupdate_003.sql", runs.DbVersions);
        Assert.True(new FileInfo(Assert.Single(Directory.GetFiles(Path.Combine(Full.Dir, "temp/Backups", Run.Installed), "*.bak"))).Length > 0);
        // The database backup must finish before update_002 is applied.
        Assert.InRange(Full.Log.IndexOf("CUP - Finished backing up Database ... successful!"), 0, Full.Log.IndexOf("CUP - Applying Database script: update_002"));

        Assert.Contains("CUP - Database update not needed!", Retained.Log);
    }

    [Fact]
    public void ComponentsAreReplacedAndTheirConfigsEdited()
    {
        // Each listed file must carry the new version text, a file missing from the new build is
        // removed, and a customised config keeps its content.
        foreach (var file in new[] { "IIS/bin/JaltaVex.Web.dll", "Volumizer/Release/3dnetvolumizerservice.exe", "gateway/release/jaltavex.gatewaywinservice.exe",
            "MSIGenerator/x64/JaltaVex.MSIServiceApp.exe", "PatientPortal/bin.dll", "ReferrerPortal/bin.dll", "HTML5/index.html", "OOConverter64/OOConverter.exe" })
        {
            Assert.Contains(Run.New, Full.Read("system/" + file));
        }
        Assert.False(File.Exists(Path.Combine(Full.Dir, "system/IIS/bin/Stale.dll")));
        Assert.Equal("custom", Full.Read("system/IIS/Configs/site.xml").Trim());

        var web = Full.Read("system/IIS/Web.config");
        Assert.Contains("<runtime><assemblyBinding", web);
        // The client secret is filled with 32 lower-case hex digits.
        Assert.Matches("key=\"JaltaVexInternalClientSecret\" value=\"[0-9a-f]{32}\"", web);
        Assert.Contains("key=\"DeleteTempFilesServiceIntervalInMinutes\"", web);
        // The old DeleteTempDownloadFiles key is gone and the interval key is present.
        Assert.DoesNotContain("DeleteTempDownloadFiles", web);
        Assert.Contains("<add name=\"B3DNETDB\"", web);

        // The builds password moves from BuildsPassword.txt into the updater's config, and the
        // text file is removed.
        Assert.Contains("<add key=\"BuildsPassword\" value=\"builds-secret\" />", Full.Read(Run.UpdaterConfig));
        Assert.False(File.Exists(Path.Combine(Full.Dir, "system/Updater/BuildsPassword.txt")));
    }

    [Fact]
    public void NewVersionIsRecorded_TheSameVersionAgainKeepsItsRow()
    {
        // The retained run installs the same version again and the table still holds just these
        // two rows.
        Assert.Equal($"{Run.Installed}\n{Run.New}", runs.SwVersions);
        Assert.Equal($"{Run.Installed}\n{Run.New}", Retained.Sql("""SELECT "VersionNumber" FROM "SwVersion" ORDER BY "Uid" """));
    }

    /// <summary>
    /// The token is URL-encoded: &amp; becomes %26 and = becomes %3D.
    /// </summary>
    [Fact]
    public void ConnectionManagerIsStartedWithTheLoadCommandForTheUser() =>
        Assert.Contains("ConnectionManager jaltavex:///?command=load&userid=3dnetmedical&authtoken=cm%26token%3D&studyouid=", Full.Read("calls.log"));

    [Fact]
    public void TrackerReceivesMachineSiteVersionsConfigsAndDatabaseSettings()
    {
        var body = Full.Read("tracker/0001.json");

        // The host name, the site URL and the old and new versions must appear together, in this
        // order, in the JSON.
        Assert.Contains($"\"HostName\":\"{Environment.MachineName}\",\"SiteUrl\":\"https://pacs.example.test\",\"UpdatedVersion\":{{\"OldVersion\":\"{Run.Installed}\",\"NewVersion\":\"{Run.New}\"}}", body);
        Assert.Contains("\"OrgId\":\"org1\"", body);
        Assert.Contains("\"UiCulture\":\"en-GB\"", body);
        Assert.Contains($"\"FilePath\":\"{Full.Dir}/system/ReferrerPortal/Web.config\"", body);
    }

    [Fact]
    public void SummaryPerStep_BuildFilesDeletedUnlessRetained()
    {
        Assert.Equal(0, runs.FullExitCode);
        foreach (var step in new[] { "Backup (step 1)", "Backup (step 2)", "Download", "Decompress", "Database backup", "Database update", "Deploy" })
        {
            Assert.Contains($"CUP - {step} successful!", Full.Log);
        }
        Assert.Contains("CUP - Successfully updated", Full.Log);
        // The Full run leaves temp/Builds empty, while the retained run keeps both the zip and its
        // folder.
        Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(Full.Dir, "temp/Builds")));

        Assert.True(File.Exists(Path.Combine(Retained.Dir, "temp/Builds", Run.New + ".zip")));
        Assert.True(Directory.Exists(Path.Combine(Retained.Dir, "temp/Builds", Run.New)));
    }

    [Fact]
    public void Rule_ScriptsAreMatchedToDbVersionWithoutCaseSpacesOrSqlSuffix()
    {
        var log = Retained.Log;

        // Only update_003 counts as missing, so update_001 and update_002 matched DbVersion
        // entries despite differences in case, spaces or the .sql suffix.
        Assert.Contains("CUP - There are 1 DB scripts to apply.", log);
        Assert.Contains("CUP - Applying Database script: update_003 ...", log);
        Assert.DoesNotContain("CUP - Applying Database script: update_002", log);
    }

    [Fact]
    public void Rule_BuildIsTakenOnlyByItsExactName_InEitherDateForm()
    {
        // The build is copied under a name that carries a 14-digit date.
        using var run = new Run($"cp server/builds/{Run.New}.zip server/builds/5.12.20240302120000.0000cafe.zip");

        // 5.12.240301.0000BEEF matches no file name exactly, so the search fails with exit code 1
        // and the installed version stays.
        Assert.Equal(1, run.Start("noui", "5.12.240301.0000BEEF"));
        Assert.Contains("CUP - Failed to find build zip", run.Log);
        Assert.Equal(Run.Installed, run.Read("system/IIS/SoftwareVer.txt").Trim());

        // The exact long-date name is found and installed.
        Assert.Equal(0, run.Start("noui", "5.12.20240302120000.0000cafe"));
        Assert.Contains("CUP - Found 5.12.20240302120000.0000cafe.zip build zip", run.Log);
        Assert.Contains("CUP - Successfully updated", run.Log);
    }

    [Fact]
    public void Rule_TrackerBodyKeepsAppSettingsOnly_SecretKeysBlanked()
    {
        var body = Full.Read("tracker/0001.json");

        // Secret keys keep their entry with an empty value, while other appSettings keep their
        // values.
        Assert.Contains("{\"@key\":\"SmtpPassword\",\"@value\":\"\"}", body);
        Assert.Contains("{\"@key\":\"JaltaVexInternalClientSecret\",\"@value\":\"\"}", body);
        Assert.Contains("{\"@key\":\"UsePlainPasswordMatching\",\"@value\":\"1\"}", body);
        Assert.Contains("{\"@key\":\"ServerPublicName\",\"@value\":\"https://pacs.example.test\"}", body);
        // Neither the secrets, the connection string nor the runtime section may reach the body.
        foreach (var hidden in new[] { "mail-secret", "old-secret", "Password=postgres", "assemblyBinding" })
        {
            Assert.DoesNotContain(hidden, body);
        }
    }

    [Fact]
    public void Rule_ConnectionManagerLoadsTheNewestVolumisedStudyWithImagesOfTheLast100Days()
    {
        // The Full run loads study 1.2.826.0.1.2; the retained run finds no study and launches
        // nothing.
        Assert.Contains("&studyouid=1.2.826.0.1.2&", Full.Read("calls.log"));

        Assert.DoesNotContain("ConnectionManager", Retained.Read("calls.log"));
        Assert.Contains("CUP - LaunchConnectionManager, there is no study to load in the system.", Retained.Log);
    }
}
