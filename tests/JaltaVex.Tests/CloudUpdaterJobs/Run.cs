using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace JaltaVex.Tests.CloudUpdaterJobs;

/// <summary>
/// One run folder of stubs/start.sh (JALTAVEX_RUN in a fresh temp folder, JALTAVEX_PORT a free port,
/// JALTAVEX_DB a database of the folder's name).
/// A first start without a version sets the folder up and ends before any job; the scenario's
/// script then changes what it needs, and the test starts the update.
/// </summary>
public sealed class Run : IDisposable
{
    public const string Installed = "5.12.240101.0000aaaa", New = "5.12.240301.0000beef";
    public const string UpdaterConfig = "system/Updater/JaltaVex.CloudUpdater.exe.config";
    private static readonly string StartScript = Path.GetFullPath(Path.Combine(AppContext.BaseDirectory, "../../../../../stubs/start.sh"));
    // Lower case: the updater lower-cases GWDIR.
    private readonly string _root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cuj" + Guid.NewGuid().ToString("N"))).FullName;
    private readonly int _port;

    public Run(string scenario = "")
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        _port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        Assert.Equal(1, Start("noui")); // without a version the updater ends before any job
        Bash(scenario);
    }

    public string Dir => Path.Combine(_root, "run");

    public string Log => string.Concat(Directory.GetFiles(Path.Combine(Dir, "audits")).Select(File.ReadAllText));

    public string Read(string path) => File.Exists(Path.Combine(Dir, path)) ? File.ReadAllText(Path.Combine(Dir, path)) : "";

    /// <summary>A script line that sets a key of the updater's config.</summary>
    public static string Set(string key, string value) => $"sed -i 's#key=\"{key}\" value=\"[^\"]*\"#key=\"{key}\" value=\"{value}\"#' {UpdaterConfig}\n";

    public int Start(params string[] args) => Bash($"{StartScript} {string.Join(" ", args)} >> {_root}/start.out 2>&1 < /dev/null").Code;

    public string Sql(string query) => Bash($"psql -XAt <<'SQL'\n{query}\nSQL").Out.Trim();

    /// <summary>The log once <paramref name="updates"/> updates have ended: an updater restarted by itself outlives start.sh.</summary>
    public string Ended(int updates)
    {
        for (var i = 0; i < 600 && Regex.Matches(Log, "CUP - (Successfully updated|Update failed)").Count < updates; i++)
        {
            Thread.Sleep(100);
        }
        return Log;
    }

    private (string Out, int Code) Bash(string script)
    {
        var file = Path.Combine(_root, "script.sh");
        File.WriteAllText(file, script);
        var start = new ProcessStartInfo("bash", file) { WorkingDirectory = Directory.Exists(Dir) ? Dir : _root, UseShellExecute = false, RedirectStandardOutput = true };
        start.EnvironmentVariables["JALTAVEX_RUN"] = Dir;
        start.EnvironmentVariables["JALTAVEX_PORT"] = _port.ToString();
        start.EnvironmentVariables["JALTAVEX_DB"] = Path.GetFileName(_root);
        start.EnvironmentVariables["PGHOST"] = "localhost";
        start.EnvironmentVariables["PGUSER"] = start.EnvironmentVariables["PGPASSWORD"] = "postgres";
        if (File.Exists(Path.Combine(Dir, UpdaterConfig)))
        {
            // psql on the database the run config names
            start.EnvironmentVariables["PGDATABASE"] = Regex.Match(Read(UpdaterConfig), "key=\"DBNAME\" value=\"([^\"]*)\"").Groups[1].Value;
        }
        using var bash = Process.Start(start);
        var output = bash.StandardOutput.ReadToEnd();
        Assert.True(bash.WaitForExit(120_000));
        return (output, bash.ExitCode);
    }

    public void Dispose() => Bash($"kill $(cat {Dir}/web.pid); psql -d postgres -qc 'DROP DATABASE IF EXISTS \"{Path.GetFileName(_root)}\" WITH (FORCE)'; rm -rf {_root}");
}

/// <summary>
/// The full noui update most job tests read (its tables read right after it: without JALTAVEX_DB
/// every new run folder makes B3DNETDB afresh), and, made on first use, a second site started twice.
/// </summary>
public sealed class Runs : IDisposable
{
    // A bad MachinesToUpdate.txt line; the builds password only in BuildsPassword.txt; Web.config
    // with a kept key that names a password and a commented-out secret; an old file the new build
    // lacks; a process running from SYSDIR.
    public readonly Run Full = new("""
        printf 'bad-line\n' >> system/Updater/MachinesToUpdate.txt
        sed -i 's#<add key="BuildsPassword"[^>]*/>##' system/Updater/JaltaVex.CloudUpdater.exe.config
        printf builds-secret > system/Updater/BuildsPassword.txt
        sed -i 's#<appSettings>#&<!-- <add key="OldPassword" value="old-secret" /> --><add key="UsePlainPasswordMatching" value="1" />#' system/IIS/Web.config
        echo old > system/IIS/bin/Stale.dll
        cp /bin/sleep system/OOConverter64/sleeper
        """);

    public readonly Process Sleeper;
    public readonly int FullExitCode;
    public readonly string DbVersions, SwVersions;

    // Build files kept; DbVersion already holds Update_002 spelt otherwise; every study older than
    // the connection manager's 100 days. The second start finds the build and database up to date.
    public readonly Lazy<Run> Retained = new(() =>
    {
        var run = new Run(Run.Set("RetainBuildFiles", "1") + """
            psql -Xq <<'SQL'
            INSERT INTO "DbVersion" ("VersionId", "Desc", "DateUpdated") VALUES ('2', ' UPDATE_002 ', now());
            UPDATE "Study" SET "StDate" = now() - interval '200 days';
            SQL
            """);
        run.Start("noui", Run.New);
        run.Start("noui", Run.New);
        return run;
    });

    public Runs()
    {
        Sleeper = Process.Start(new ProcessStartInfo(Path.Combine(Full.Dir, "system/OOConverter64/sleeper"), "300") { UseShellExecute = false });
        FullExitCode = Full.Start("noui", Run.New);
        DbVersions = Full.Sql("""SELECT "Desc" FROM "DbVersion" ORDER BY "Uid" """);
        SwVersions = Full.Sql("""SELECT "VersionNumber" FROM "SwVersion" ORDER BY "Uid" """);
    }

    public void Dispose()
    {
        if (!Sleeper.HasExited)
        {
            Sleeper.Kill();
        }
        Full.Dispose();
        if (Retained.IsValueCreated)
        {
            Retained.Value.Dispose();
        }
    }
}
