/*
 * Checks how shared configuration readers, loggers, recurrence rules, upload and password checks,
 * parsers, the experimental-feature registry and the image helper handle bad or edge-case input,
 * mostly through thrown exceptions and returned values. Each test builds its input inline, and
 * TempDir, imported statically from CommonJobTests, supplies folder paths for the tests that touch
 * files. Some tests set static state such as PELMERIAConfigurationsHolder.ConfigFile and
 * ConfigHolder paths, which is workable because the assembly runs its tests one at a time.
 */
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using JaltaVex.Common;
using JaltaVex.Common.ExperimentalFeatures;
using JaltaVex.MODIMAS.Web;
using static JaltaVex.Tests.Common.CommonJobTests;

namespace JaltaVex.Tests.Common;

/// <summary>Rules and error paths that 001's jobs rest on.</summary>
public class CommonRuleTests
{
    [Fact]
    public void Hl7_config_rejects_missing_base_folder_duplicate_ports_and_orphan_semble_gateways()
    {
        // Used only for its effect: the read either throws ConfigurationErrorsException or returns
        // normally, and its result is discarded.
        void Read(NameValueCollection s) => new HL7ServerInfoConfigReader(s).ReadAllVolumizerGatewayHL7Configs();
        // Gateway A always uses port 2575, so passing "2575" for B makes duplicate ports, and
        // semble2 = "1" turns on B.UseSemble without any Semble settings.
        NameValueCollection Two(string port2, string semble2 = "0") => new()
        {
            ["HL7BaseReceiverFolder"] = "/hl7", ["HL7Configuration"] = "A;B",
            ["A.Enabled"] = "1", ["A.GatewayID"] = "GA", ["A.Port"] = "2575",
            ["B.Enabled"] = "1", ["B.GatewayID"] = "GB", ["B.Port"] = port2, ["B.UseSemble"] = semble2,
        };
        // With no keys at all, the error message names the HL7BaseReceiverFolder key.
        Assert.Contains("HL7BaseReceiverFolder", Assert.Throws<ConfigurationErrorsException>(() => Read(new NameValueCollection())).Message);
        Assert.Contains("Duplicate port numbers. 2575", Assert.Throws<ConfigurationErrorsException>(() => Read(Two("2575"))).Message);
        // Port 2576 clears the duplicate check, so this failure comes only from UseSemble on
        // gateway GB.
        Assert.Contains("Semble configuration not defined. GB", Assert.Throws<ConfigurationErrorsException>(() => Read(Two("2576", "1"))).Message);
        // Distinct ports with Semble off must read without throwing; a throw here fails the test.
        Read(Two("2576"));
    }

    [Fact]
    public void Ad_settings_need_all_four_keys_and_xml_groups_miss_unknown_names()
    {
        // PASSWORD is missing, so three of the four keys are not enough.
        Assert.False(new ADConnectionSettings("SERVER=a;ROOT=b;USERID=c").IsConfigured);
        // LOCAL=1 sets IsLocal even though the server key is padded and lower case.
        Assert.True(new ADConnectionSettings(" server =a;ROOT=b;USERID=c;PASSWORD=d;LOCAL=1").IsLocal);

        PELMERIAConfigurationsHolder.ConfigFile = Path.Combine(TempDir(), "Configurations.config");
        File.WriteAllText(PELMERIAConfigurationsHolder.ConfigFile, "<configurations><config name='a'/></configurations>");
        // An unknown name gives null and an empty dictionary rather than an exception.
        Assert.Null(PELMERIAConfigurationsHolder.GetConfig("b"));
        Assert.Empty(PELMERIAConfigurationsHolder.GetConfigAsDictionary("b"));
        // Round trip: config a turned into its XML string and parsed back keeps its name.
        Assert.Equal("a", PELMERIAConfigurationsHolder.ConvertToPELMERIAConfig(PELMERIAConfigurationsHolder.GetConfigAsString("a")).Name);
    }

    [Fact]
    public void Simple_file_logger_calls_exception_hook_even_below_its_level()
    {
        string seen = null;
        // With LogLevel.None the Fatal message should not reach the file, yet OnException still
        // receives it.
        var logger = new SimpleFileLogger("hook.log") { LogDirectory = TempDir(), LogLevel = LogLevel.None, OnException = (m, _) => seen = m };
        logger.Log(LogLevel.Fatal, "down");
        // The hook sees the formatted line, which ends with a space and then the message.
        Assert.EndsWith(" down", seen);
        Assert.False(File.Exists(Path.Combine(logger.LogDirectory, "hook.log")));
    }

    [Fact]
    public void Recurring_rules_reject_bad_windows_and_combinations_and_skip_missing_days()
    {
        // Repeating every 7 days from Monday 1 January 2024 gives starts on the 1st, 8th, 15th,
        // 22nd and 29th inside the January window.
        var daily = Rule.Make("2024-01-01 09:00", "2024-12-31 10:00", r => r.RepeatInterval = 7);
        var jan = (new DateTime(2024, 1, 1), new DateTime(2024, 2, 1));
        Assert.Equal(new[] { 1, 8, 15, 22, 29 }, daily.GetOccurrencesBetween(jan.Item1, jan.Item2).Select(o => o.Start.Day));
        // A window whose end precedes its start is rejected.
        Assert.Throws<ArgumentException>(() => daily.GetOccurrencesBetween(jan.Item2, jan.Item1));
        // An Hours built from this rule also throws ArgumentException, even over a normal one-day
        // window.
        Assert.Throws<ArgumentException>(() => new Hours { Rules = new[] { daily } }.GetOccurrencesBetween(DateTime.Now, DateTime.Now.AddDays(1)));
        // Setting a weekday on top of the interval does not throw here; the bad combination
        // surfaces as InvalidOperationException at query time.
        daily.RepeatOnDayOfWeek = DayOfWeek.Monday;
        Assert.Throws<InvalidOperationException>(() => daily.GetOccurrencesBetween(jan.Item1, jan.Item2));

        var on31st = Rule.Make("2024-01-01 09:00", "2024-12-31 10:00", r => r.RepeatOnDayOfMonth = 31);
        // From January to April 2024, only January and March have a 31st, so February and April
        // are skipped rather than moved to their last day.
        Assert.Equal(new[] { 1, 3 }, on31st.GetOccurrencesBetween(jan.Item1, new DateTime(2024, 5, 1)).Select(o => o.Start.Month));
        var fifthFriday = Rule.Make("2024-01-01 09:00", "2024-12-31 10:00", r => { r.RepeatOnWeekOfMonth = 5; r.RepeatOnDayOfWeek = DayOfWeek.Friday; });
        // Between February and May 2024, only March (29th) and May (31st) have a fifth Friday.
        Assert.Equal(new[] { 3, 5 }, fifthFriday.GetOccurrencesBetween(new DateTime(2024, 2, 1), new DateTime(2024, 6, 1)).Select(o => o.Start.Month));
    }

    [Fact]
    public void Upload_checks_edge_cases()
    {
        var text = new MemoryStream(System.Text.Encoding.ASCII.GetBytes("plain words"));
        var types = new Dictionary<string, List<string>> { [".txt"] = new() { "text/plain" }, [".png"] = new() { "image/png" } };
        // A "*" key accepts the .exe name even though it has no type list.
        Assert.True(FileChecker.IsAcceptableType(text, "a.exe", new() { ["*"] = new() }));
        // Without "*", an extension missing from the map is refused.
        Assert.False(FileChecker.IsAcceptableType(text, "a.exe", types));
        Assert.True(FileChecker.IsAcceptableType(text, "a.txt", types));
        // .png is in the map, but the bytes are plain text, so the file is refused.
        Assert.False(FileChecker.IsAcceptableType(text, "a.png", types));

        Assert.Equal(ValidationResultType.Missing, PasswordField.IsValidPassword(""));
        // "Short1" is not empty but has too few characters, so length is the reported failure.
        Assert.Equal(ValidationResultType.InvalidLength, PasswordField.IsValidPassword("Short1"));
        Assert.True(PasswordField.CreateAsNew("x").IsSet);

        var entity = new Entity { Name = "abcdefg" };
        // Name has 7 characters against a limit of 5. The default mode throws, throws: false
        // reports FAIL, and neither call shortens the name.
        Assert.Throws<InvalidOperationException>(() => new EntityValidator(entity, 5, false).CheckAndTruncate());
        Assert.Equal(FieldLengthCheck.FAIL, new EntityValidator(entity, 5, false).CheckAndTruncate(throws: false));
        Assert.Equal("abcdefg", entity.Name);
    }

    [Fact]
    public void Parsers_and_lookups_refuse_what_does_not_match()
    {
        var blob = new BlobUrlParser();
        Assert.True(blob.Parse("https://h/c/data/dicom/o/s/r/i.dcm.gz"));
        Assert.False(blob.Parse("https://h/c/data/other/o/s/r/j.dcm.gz"));
        Assert.False(blob.Parse("not a url"));
        // The failed parses above leave ImageOUID from the last success, taken from the file name
        // without .dcm.gz.
        Assert.Equal("i", blob.ImageOUID);

        // Both "deu" and the unknown "ZZ" give null rather than throwing.
        Assert.Null(Countries.ParseCountryToAlpha2("deu"));
        Assert.Null(Countries.ParseCountryToAlpha2("ZZ"));
        Assert.Throws<ArgumentException>(() => new CSVExporter<object>(new object[0]).WithDelimiter('"'));
        // A null value becomes an empty field: header A, then an empty row, each ending in a line
        // break. Line ends are normalised to CRLF before comparing.
        Assert.Equal("A\r\n\r\n", new CSVExporter<object>(new object[] { new { A = (string)null } }).ToCSV().Replace(Environment.NewLine, "\r\n"));
    }

    [Fact]
    public void Experimental_feature_ids_are_unique()
    {
        Assert.NotEmpty(ExperimentalFeature.All); // registry filled; a duplicate made before this is not caught
        // Reusing the ID of UserGroups in a new instance throws InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => new ExperimentalFeature(nameof(ExperimentalFeature.UserGroups), true));
        Assert.Equal("New Context Menu", ExperimentalFeature.GetByID("NewContextMenu").Name);
    }

    [Fact]
    public void Image_helper_gives_null_when_the_converter_fails()
    {
        var dir = TempDir();
        // The file holds only a PDF header line, so conversion fails.
        File.WriteAllText(Path.Combine(dir, "a.pdf"), "%PDF-1.4");
        // ConfigHolder's paths are static; they are saved here and restored in finally so later
        // tests see the old values.
        var before = (ConfigHolder.WebServerExePath, ConfigHolder.ServerTempPath);
        (ConfigHolder.WebServerExePath, ConfigHolder.ServerTempPath) = (dir, dir);
        try
        {
            Assert.Null(ImageConverterHelper.GetImageAsBitmapImage(new FileInfo(Path.Combine(dir, "a.pdf")), 0, RotateFlipType.RotateNoneFlipNone, new object()));
        }
        finally { (ConfigHolder.WebServerExePath, ConfigHolder.ServerTempPath) = before; }
        // "45" is not a supported rotation, so the result falls back to no rotation or flip.
        Assert.Equal(RotateFlipType.RotateNoneFlipNone, ImageConverterHelper.GetRotateFlipTypeFromString("45"));
    }
}
