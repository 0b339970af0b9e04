/*
 * Runs the updater executable under Mono in a fresh temp folder with a config written for each
 * run. It checks that a start without a version, or with a bad time, leaves the old connection
 * string in that config. Each test instance owns one folder, which Dispose deletes with everything
 * in it.
 */
using System.Diagnostics;
using System.Xml.Linq;

namespace JaltaVex.Tests.CloudUpdater;

/// <summary>
/// Runs JaltaVex.CloudUpdater.exe under Mono from a temp folder, beside a config made here; its
/// assemblies come from this test's output through MONO_PATH.
/// </summary>
public class ProgramStartTests : IDisposable
{
    private const string OldConnectionName = "JaltaVex.Persistence.Properties.Settings.B3DNETDBConnectionString";
    /// <summary>
    /// A GUID makes the folder unique, so cases running in parallel share no files.
    /// </summary>
    private readonly string _root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cup" + Guid.NewGuid().ToString("N"))).FullName;

    public void Dispose() => Directory.Delete(_root, true);

    private string Dir(string name) => Directory.CreateDirectory(Path.Combine(_root, name)).FullName;

    private string Config => Path.Combine(_root, "app", "JaltaVex.CloudUpdater.exe.config");

    private int Run(params string[] args)
    {
        // SYSDIR stays flat and IISDIR lies outside it, so the backup copies no sub-folders.
        File.WriteAllText(Path.Combine(Dir("iis"), "SoftwareVer.txt"), "1.22.240101.0001");
        var settings = new Dictionary<string, string>
        {
            ["OfflineUpdate"] = "1", ["BuildsPassword"] = "", ["GWDIR"] = "#", ["SYSDIR"] = Dir("system"),
            ["IISDIR"] = Dir("iis"), ["AuditPath"] = Dir("audit"), ["TempFolder"] = Dir("temp"),
            ["ServerTempPath"] = Dir("temp") // 001's ConfigHolder creates it at load
        };
        // File.Copy without overwrite throws on a second call, so Run can be called only once per
        // instance; xUnit makes a new instance for each case.
        File.Copy(Path.Combine(AppContext.BaseDirectory, "JaltaVex.CloudUpdater.exe"), Path.Combine(Dir("app"), "JaltaVex.CloudUpdater.exe"));
        new XElement("configuration",
            new XElement("connectionStrings", new XElement("add", new XAttribute("name", OldConnectionName), new XAttribute("connectionString", "Host=localhost"))),
            new XElement("appSettings", settings.Select(s => new XElement("add", new XAttribute("key", s.Key), new XAttribute("value", s.Value))))).Save(Config);

        var start = new ProcessStartInfo("mono", "JaltaVex.CloudUpdater.exe " + string.Join(" ", args)) { WorkingDirectory = Dir("app"), UseShellExecute = false };
        start.EnvironmentVariables["MONO_PATH"] = AppContext.BaseDirectory;
        // Setting MONO_IOMAP to all makes Mono ignore the case of paths and accept backslashes.
        start.EnvironmentVariables["MONO_IOMAP"] = "all";
        using var process = Process.Start(start);
        // The process must end within two minutes; otherwise the test fails before it reads the
        // exit code.
        Assert.True(process.WaitForExit(120_000));
        return process.ExitCode;
    }

    /// <summary>
    /// A start with only noui and no version must exit with 1; one with a version and the time
    /// 25:99 must exit with 0.
    /// </summary>
    [Theory]
    [InlineData(1, "noui")]
    [InlineData(0, "noui", "1.23.250101.abcd1234", "25:99")]
    public void Start_RefusesMissingVersionOrBadTime_BeforeTouchingItsConfig(int exitCode, params string[] args)
    {
        Assert.Equal(exitCode, Run(args));
        // The old connection name is still present, so the config was not rewritten.
        Assert.Contains(OldConnectionName, File.ReadAllText(Config));
    }
}
