/*
 * Tests the shared JaltaVex library one area per test, from settings loaded out of App.config to
 * PDF pages rendered through an external converter. Much of what the tests touch is static and
 * shared between them (ConfigHolder, PlatformLogger.Logger, ExperimentalFeature.Provider, the
 * app's config file, the global service provider), and the tests that swap the logger, the feature
 * provider, the config file or the async-local provider put them back afterwards. TempDir gives a
 * test a folder of its own, and the small classes at the end make the library's abstract
 * field-length validator and recurring-hours types concrete so their logic can run.
 */
using System.Collections.Specialized;
using System.Drawing;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Xml.Linq;
using JaltaVex.Common;
using JaltaVex.Common.DependencyInjection;
using JaltaVex.Common.ExperimentalFeatures;
using JaltaVex.MODIMAS.Web;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace JaltaVex.Tests.Common;

/// <summary>One test per library job of 001; settings come from App.config.</summary>
public class CommonJobTests
{
    /// <summary>
    /// A GUID in "N" form (32 hex digits, no dashes) makes each call's folder distinct.
    /// </summary>
    internal static string TempDir()
    {
        var dir = Path.Combine(Path.GetTempPath(), "jvx-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        return dir;
    }

    [Fact]
    public void settings_from_app_config_xml_groups_hl7_and_ad()
    {
        Assert.Equal(LogLevel.Warn, ConfigHolder.LogLevel);
        Assert.Equal(1234, new ConfigProvider().MasterAuthPin);
        Assert.Equal((new DateTime(2020, 1, 1), new DateTime(2020, 12, 31, 23, 59, 59)), ConfigHolder.StudyOrgArchiveBackupStDateRange);
        // ArchivePrimaryPaths counts from 0, so [1] is the second archive path in the config.
        Assert.Equal("/tmp/JaltaVexTests/Arc2", ConfigHolder.ArchivePrimaryPaths[1].ArchivePath);
        Assert.Equal(3000, ConfigHolder.WcfTimingSlowThresholdInMs); // set last: the whole load ran
        Assert.Equal("p=q", ConfigHolder.ADConnectionSettings.UserPassword);

        // The holder is pointed at a fresh temp file before that file is written, so GetConfig and
        // UpdateConfigItem below work on this test's copy only.
        PELMERIAConfigurationsHolder.ConfigFile = Path.Combine(TempDir(), "Configurations.config");
        File.WriteAllText(PELMERIAConfigurationsHolder.ConfigFile,
            "<configurations><config name='mail'><configitem name='Host' value='smtp1' title='T' type='string'/></config></configurations>");
        Assert.Equal("string", PELMERIAConfigurationsHolder.GetConfig("mail").Items.Single().Type);
        Assert.True(PELMERIAConfigurationsHolder.UpdateConfigItem("mail", "Host", "smtp2"));
        Assert.Equal("smtp2", PELMERIAConfigurationsHolder.GetConfigAsDictionary("mail")["Host"]);

        // GW2 is listed in HL7Configuration but has Enabled 0, so only GW1 should give a server
        // entry; Single fails if GW2 gave one too.
        var reader = new HL7ServerInfoConfigReader(new NameValueCollection
        {
            ["HL7BaseReceiverFolder"] = "/hl7", ["HL7Configuration"] = "GW1;GW2",
            ["GW1.Enabled"] = "1", ["GW1.GatewayID"] = "G1", ["GW1.Port"] = "2575",
            ["GW2.Enabled"] = "0",
        });
        reader.ReadAllVolumizerGatewayHL7Configs();
        Assert.Equal(2575, reader.Hl7ServerInformation.Single().HL7Port);
    }

    [Fact]
    public void platform_logger_writes_through_simple_file_logger()
    {
        // With LogLevel Info, LogInfo and LogErr pass and LogDebug is dropped, hence the two lines
        // expected below.
        var logger = new SimpleFileLogger("l2.log") { LogDirectory = TempDir(), LogLevel = LogLevel.Info };
        // The previous logger is put back in the finally block, so later tests do not write into
        // this temp folder.
        var before = PlatformLogger.Logger;
        PlatformLogger.Logger = logger;
        try
        {
            PlatformLogger.LogInfo("hello");
            PlatformLogger.LogDebug("hidden");
            PlatformLogger.LogErr("bad", new InvalidOperationException("boom"));
        }
        finally { PlatformLogger.Logger = before; }
        var lines = File.ReadAllLines(logger.FilePath);
        Assert.Equal(2, lines.Length);
        Assert.StartsWith("INF ", lines[0]);
        Assert.EndsWith(" hello", lines[0]);
        // The exception text is expected on the same line as the error message: lines[1] must hold
        // both EXCEPTION and boom.
        Assert.Contains("EXCEPTION", lines[1]);
        Assert.Contains("boom", lines[1]);
    }

    [Fact]
    public void archive_folders_find_existing_data_or_default()
    {
        var archives = new MultipleArchives();
        archives.Add(new Archive { ArchivePath = TempDir() });
        archives.Add(new Archive { ArchivePath = TempDir() });
        // Only archives[1] gets a reports folder holding r.pdf, so the lookups for r.pdf below
        // must choose it over archives[0].
        Directory.CreateDirectory(archives[1].ReportsDataPath);
        File.WriteAllText(Path.Combine(archives[1].ReportsDataPath, "r.pdf"), "x");

        Assert.True(DataDirectories.CheckAccess(archives));
        Assert.Equal(Path.Combine(archives[1].ReportsDataPath, "r.pdf"),
            DataDirectories.GetAvailablePath(archives, "r.pdf", true, DataDirectoryType.Reports, false));
        Assert.Equal(archives[1].ArchivePath, DataDirectories.GetAvailableBasePath(archives, "r.pdf", true, DataDirectoryType.Reports));
        // No archive holds d.pdf: with the last argument false the lookup is expected to fall back
        // to the first archive's documents path, with true to give null.
        Assert.Equal(Path.Combine(archives[0].DocumentsDataPath, "d.pdf"),
            DataDirectories.GetAvailablePath(archives, "d.pdf", true, DataDirectoryType.Documents, false));
        Assert.Null(DataDirectories.GetAvailablePath(archives, "d.pdf", true, DataDirectoryType.Documents, true));
        Assert.Same(archives[1], archives.GetArchiveByBasePath(archives[1].ArchivePath));
    }

    [Fact]
    public void recurring_hours_occurrences_exceptions_and_merging()
    {
        // A rule's Start and End give both its date range and its daily hours: mondays is
        // 09:00–17:00 on each Monday of 2024, while longDay, with nothing to repeat on, is one
        // span.
        var mondays = Rule.Make("2024-01-01 09:00", "2024-12-31 17:00", r => r.RepeatOnDayOfWeek = DayOfWeek.Monday);
        var lunch = Rule.Make("2024-01-08 12:00", "2024-01-08 13:00", r => r.IsException = true);
        var longDay = Rule.Make("2024-01-15 16:00", "2024-01-15 20:00");
        var hours = new Hours { Rules = new[] { mondays, lunch, longDay } };

        var got = hours.GetOccurrencesBetween(new DateTime(2024, 1, 1), new DateTime(2024, 2, 1))
            .Select(o => $"{o.Start:dd HH}-{o.End:HH}");
        // January 2024 starts on a Monday: lunch cuts the 8th into 09-12 and 13-17, and longDay's
        // 16:00–20:00 on the 15th merges with 09-17 into 09-20.
        Assert.Equal(new[] { "01 09-17", "08 09-12", "08 13-17", "15 09-20", "22 09-17", "29 09-17" }, got);

        var secondTuesday = Rule.Make("2024-01-01 08:00", "2024-12-31 09:00", r => { r.RepeatOnWeekOfMonth = 2; r.RepeatOnDayOfWeek = DayOfWeek.Tuesday; });
        // Weeks are the month's calendar rows from Sunday: row 2 of March 2024 holds Tuesday the 5th.
        Assert.Equal(new DateTime(2024, 3, 5, 8, 0, 0),
            secondTuesday.GetOccurrencesBetween(new DateTime(2024, 3, 1), new DateTime(2024, 4, 1)).Single().Start);
        // Row 1's Tuesday is 27 February: March gets none.
        var firstTuesday = Rule.Make("2024-01-01 08:00", "2024-12-31 09:00", r => { r.RepeatOnWeekOfMonth = 1; r.RepeatOnDayOfWeek = DayOfWeek.Tuesday; });
        Assert.Empty(firstTuesday.GetOccurrencesBetween(new DateTime(2024, 3, 1), new DateTime(2024, 4, 1)));
        // March's nights, 22:00 to 06:00: the shift begun on the 4th still runs at 00:30 on the 5th.
        var marchNights = Rule.Make("2024-03-01 22:00", "2024-03-31 06:00", r => r.RepeatOnMonth = Month.March);
        Assert.Single(marchNights.GetOccurrencesBetween(new DateTime(2024, 3, 5, 0, 30, 0), new DateTime(2024, 3, 5, 2, 0, 0)));
        // longDay's 16:00–20:00 on the 15th lies inside the full set's merged 09-20 occurrence,
        // and the test expects that to count as full overlap.
        Assert.True(Hours.IsFullyOverlapping(new[] { hours }, new[] { new Hours { Rules = new[] { longDay } } },
            new DateTime(2024, 1, 1), new DateTime(2024, 2, 1)));
    }

    [Fact]
    public void csv_export_with_headers_delimiter_and_escaping()
    {
        // "a;b" holds the delimiter and say "hi" holds quotes, so both are quoted and the inner
        // quotes doubled; WithHeaders maps each property name through ToUpper.
        var csv = new CSVExporter<object>(new object[] { new { Name = "a;b", Qty = 2 }, new { Name = "say \"hi\"", Qty = 3 } })
            .WithDelimiter(';').WithHeaders(h => h.ToUpper()).ToCSV();
        // The exporter's line ends are expected to be Environment.NewLine; turning them into \r\n
        // lets one expected string hold on Linux and Windows.
        Assert.Equal("NAME;QTY\r\n\"a;b\";2\r\n\"say \"\"hi\"\"\";3\r\n", csv.Replace(Environment.NewLine, "\r\n"));
    }

    [Fact]
    public void country_code_lookups()
    {
        Assert.Equal("DE", Countries.ParseCountryToAlpha2("DEU"));
        // A country name, an alpha-3 code and the alias UK are each expected to map to the same
        // alpha-2 code; an unknown code gives null.
        Assert.Equal("GB", Countries.ParseCountryToAlpha2("United Kingdom"));
        Assert.Equal("GB", Countries.ParseCountryToAlpha2("UK"));
        Assert.Equal("840", Countries.GetBy2LetterCode("US")?.Numeric);
        Assert.Null(Countries.GetBy2LetterCode("XX"));
    }

    [Fact]
    public void upload_checks_file_type_password_and_field_length()
    {
        var png = new MemoryStream(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 0x0D, 0x49, 0x48, 0x44, 0x52 });
        var types = new Dictionary<string, List<string>> { [".png"] = new() { "image/png" }, [".pdf"] = new() { "application/pdf" } };
        // The same stream passes under scan.PNG and fails under scan.pdf, so the stream's content
        // must agree with the extension, and the upper-case extension must still match the ".png"
        // key.
        Assert.True(FileChecker.IsAcceptableType(png, "scan.PNG", types));
        Assert.False(FileChecker.IsAcceptableType(png, "scan.pdf", types));

        // The two passwords differ only in the case of the first letter, so the test expects case
        // to decide the format check.
        Assert.Equal(ValidationResultType.Valid, PasswordField.IsValidPassword("Correcthorse1"));
        Assert.Equal(ValidationResultType.InvalidFormat, PasswordField.IsValidPassword("correcthorse1"));

        var entity = new Entity { Name = "abcdefg" };
        // The limit is 5 and truncation is allowed: "abcdefg" (7 characters) gives TRUNCATE and is
        // cut to "abcde" through the validator's setter.
        Assert.Equal(FieldLengthCheck.TRUNCATE, new EntityValidator(entity, 5, true).CheckAndTruncate());
        Assert.Equal("abcde", entity.Name);
    }

    [Fact]
    public void parsing_and_text_helpers()
    {
        var blob = new BlobUrlParser();
        Assert.True(blob.Parse("https://h.example/cont/data/dicom/org1/1.2/1.2.3/1.2.3.4.dcm.gz"));
        // The org is the segment after data/dicom, and the image UID is the file name without
        // .dcm.gz.
        Assert.Equal(("cont", "org1", "1.2.3.4"), (blob.Container, blob.OrgId, blob.ImageOUID));

        // | becomes \F\ and CR LF becomes \.br\; the next line expects the reverse to give the
        // text back.
        Assert.Equal("a\\F\\b\\.br\\c", "a|b\r\nc".StringToHL7Standard(null));
        Assert.Equal("a|b\r\nc", "a\\F\\b\\.br\\c".HL7StandardToString());
        // With the case-blind comparer "a" matches "A" and is removed, so only "B" is left.
        Assert.Equal(new[] { "B" }, new[] { "a", "B" }.Except(new[] { "A" }, (x, y) => string.Equals(x, y, StringComparison.OrdinalIgnoreCase)));

        Expression<Func<int, bool>> even = i => i % 2 == 0, big = i => i > 5;
        // True<int>() is the neutral start for And: of 1 to 7 only 6 is both even and above 5, and
        // Not(even) leaves the odd numbers.
        Assert.Equal(new[] { 6 }, Enumerable.Range(1, 7).Where(PredicateBuilder.True<int>().And(even).And(big).Compile()));
        Assert.Equal(new[] { 1, 3, 5, 7 }, Enumerable.Range(1, 7).Where(even.Not().Compile()));

        var json = JsonConvert.SerializeObject(new JSONDictionary<int> { ["x"] = 1 });
        Assert.Equal("{\"x\":1}", json);
        Assert.Equal(1, JsonConvert.DeserializeObject<JSONDictionary<int>>(json)["x"]);
        Assert.Equal(1, JsonConvert.DeserializeObject<Dictionary<string, int>>(json, new JsonDictionaryConverter())["x"]);
        // The converter drops the +02:00 offset and keeps the clock time 07:08:09 rather than
        // shifting it to UTC 05:08:09.
        Assert.Equal("\"2024-05-06T07:08:09\"", JsonConvert.SerializeObject(new DateTimeOffset(2024, 5, 6, 7, 8, 9, TimeSpan.FromHours(2)), new NoTimeZoneISODateTimeConverter()));
    }

    [Fact]
    public void experimental_features_defaults_config_providers_and_saving()
    {
        Assert.True(ExperimentalFeature.SSOLockScreenUnlock.IsEnabled);      // default
        Assert.False(ExperimentalFeature.UserGroups.IsEnabled);              // App.config says 0
        // IsModified is expected true because App.config overrides UserGroups, and that feature is
        // the only entry in the overrides dictionary below.
        Assert.True(ExperimentalFeature.UserGroups.IsModified);
        Assert.Equal("UserGroups", ExperimentalFeature.UserGroups.SlowDeepCloneViaDataContract().ID);
        Assert.Equal(new Dictionary<string, bool> { ["UserGroups"] = false }, ExperimentalFeature.All.ToExperimentalFeatureOverridesDictionary());

        // A provider set here overrides App.config's 0; resetting it to null in finally brings
        // back the config value for later tests.
        ExperimentalFeature.Provider = new TestExperimentalFeaturesProvider(new() { ["UserGroups"] = true });
        try { Assert.True(ExperimentalFeature.UserGroups.IsEnabled); }
        finally { ExperimentalFeature.Provider = null; }

        // The test writes the real config file, so its text is saved first and written back in
        // finally; the second UpdateExperimentalFeatures call, without saving, resets UserGroups
        // in memory.
        var configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        var original = File.ReadAllText(configFile);
        try
        {
            ExperimentalFeature.UpdateExperimentalFeatures(new Dictionary<string, bool> { ["UserGroups"] = true, ["NewContextMenu"] = false },
                new UpdateExperimentalFeaturesOptions { SaveToAppConfigFiles = true });
            Assert.True(ExperimentalFeature.UserGroups.IsEnabled);
            var saved = XDocument.Load(configFile).Root.Element("ExperimentalFeatures").Elements("add");
            // Both keys are expected in the file in the order given, with true saved as 1 and
            // false as 0.
            Assert.Equal(new[] { "UserGroups=1", "NewContextMenu=0" }, saved.Select(a => a.Attribute("key").Value + "=" + a.Attribute("value").Value));
        }
        finally
        {
            File.WriteAllText(configFile, original);
            ExperimentalFeature.UpdateExperimentalFeatures(new Dictionary<string, bool> { ["UserGroups"] = false }, new UpdateExperimentalFeaturesOptions());
        }
    }

    [Fact]
    public void pdf_pages_through_external_exe_stacked_and_rotated()
    {
        var dir = TempDir();
        var pdf = Path.Combine(dir, "three.pdf");
        // Pages 1x1, 2x1 and 3x1 inch; the converter renders them at 150 dpi (150, 300 and 450 px wide).
        File.WriteAllText(pdf, "%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj 2 0 obj<</Type/Pages/Kids[3 0 R 4 0 R 5 0 R]/Count 3>>endobj " +
            "3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 72 72]>>endobj 4 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 144 72]>>endobj " +
            "5 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 216 72]>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n");
        // GetImageAsBitmapImage is expected to find the external converter under this folder.
        ConfigHolder.WebServerExePath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
        ConfigHolder.ServerTempPath = dir;

        using var upright = ImageConverterHelper.GetImageAsBitmapImage(new FileInfo(pdf), 0, RotateFlipType.RotateNoneFlipNone, new object());
        // Pages stack top to bottom: width is the widest page, 450, and height is 3 × 150 = 450;
        // each sample point sits in the middle of a 150-pixel cell.
        Assert.Equal(new Size(450, 450), upright.Size);
        // Pages stack in page order: white page, black where a narrower page leaves the canvas bare.
        var rows = new[] { 75, 225, 375 }.Select(y => string.Concat(new[] { 75, 225, 375 }.Select(x => upright.GetPixel(x, y).R > 128 ? 'W' : 'B')));
        Assert.Equal(new[] { "WBB", "WWB", "WWW" }, rows);
        using var turned = ImageConverterHelper.GetImageAsBitmapImage(new FileInfo(pdf), 0, ImageConverterHelper.GetRotateFlipTypeFromString("90"), new object());
        // Each page is turned before stacking: 150×150, 150×300 and 150×450 give a 150-wide canvas
        // of 150 + 300 + 450 = 900.
        Assert.Equal(new Size(150, 900), turned.Size);
        // Only the PDF may remain in ServerTempPath, so any temporary files the conversion wrote
        // there must be gone.
        Assert.Equal(new[] { "three.pdf" }, Directory.GetFileSystemEntries(dir).Select(Path.GetFileName));
    }

    [Fact]
    public void http_mail_and_di_helpers()
    {
        var client = DicomWebHttpClientFactory.Get("http://localhost:8042/wado/");
        // The factory is expected to hand back the same client for the same URL, with a
        // three-minute timeout.
        Assert.Same(client, DicomWebHttpClientFactory.Get("http://localhost:8042/wado/"));
        Assert.Equal(TimeSpan.FromMinutes(3), client.Timeout);

        var dir = TempDir();
        File.WriteAllText(Path.Combine(dir, "a.txt"), "payload");
        // A local path turned into a file URI; the client is expected to read it like a web
        // resource.
        using (var web = new DorroLioClient())
            Assert.Equal("payload", web.DownloadString(new Uri(Path.Combine(dir, "a.txt"))));

        ConfigHolder.SaveEmailCopy = true;
        var eml = Path.Combine(dir, "m.eml");
        new MailMessage("from@example.com", "to@example.com", "Subj", "Body text").Save(eml);
        Assert.Contains("Subject: Subj", File.ReadAllText(eml));

        // Setup registers "global" in the global provider; an async-local provider then takes
        // precedence until it is cleared with null.
        PELMERIAServiceConfiguration.Setup(new Setup());
        Assert.Equal("global", PELMERIAServiceConfiguration.ServiceProvider.GetRequiredService<string>());
        PELMERIAServiceConfiguration.UseAsyncLocalServiceProvider(new ServiceCollection().AddSingleton("local").BuildServiceProvider());
        Assert.Equal("local", PELMERIAServiceConfiguration.ServiceProvider.GetRequiredService<string>());
        PELMERIAServiceConfiguration.UseAsyncLocalServiceProvider(null);
        // Initialised is true only if InitializeStaticInstances already saw the "global"
        // registration, so Setup must register services before it initialises statics.
        Assert.True(Setup.Initialised);
    }

    /// <summary>
    /// Registers one string singleton and records whether the built provider handed it back.
    /// </summary>
    private class Setup : IServiceSetup
    {
        public static bool Initialised;
        public void ConfigureServices(IServiceCollection services) => services.AddSingleton("global");
        public void InitializeStaticInstances(IServiceProvider serviceProvider) => Initialised = serviceProvider.GetService<string>() == "global";
    }

    internal class Entity { public string Name; }

    /// <summary>
    /// Validates and cuts only Name, with limits taken from the constructor; Truncate writes the
    /// shortened text back through the setter lambda.
    /// </summary>
    internal class EntityValidator(Entity entity, int max, bool canTruncate) : FieldLengthValidator<Entity>(entity)
    {
        private readonly LengthData _name = new() { MaxLength = max, CanTruncate = canTruncate };
        public override void Check(ref FieldLengthCheck check, ref string logMessage) => CheckField("Name", _name, _entity.Name, ref check, ref logMessage);
        public override void Truncate() => TruncateField(_name, _entity.Name, v => _entity.Name = v);
    }

    /// <summary>
    /// A concrete schedule rule with plain settable properties, so each test can set just the
    /// repeat fields it needs.
    /// </summary>
    internal class Rule : RecurringHoursSchedule_NoOccurrenceData
    {
        public override bool IsException { get; set; }
        public override DateTime Start { get; set; }
        public override DateTime End { get; set; }
        public override bool HasIndefiniteStartDate { get; set; }
        public override bool HasIndefiniteEndDate { get; set; }
        public override ushort? RepeatInterval { get; set; }
        public override Month? RepeatOnMonth { get; set; }
        public override ushort? RepeatOnDayOfMonth { get; set; }
        public override ushort? RepeatOnWeekOfMonth { get; set; }
        public override DayOfWeek? RepeatOnDayOfWeek { get; set; }

        /// <summary>
        /// Start and End are parsed with DateTime.Parse in the current culture; the optional
        /// callback then sets the repeat fields or IsException.
        /// </summary>
        public static Rule Make(string start, string end, Action<Rule> set = null)
        {
            var r = new Rule { Start = DateTime.Parse(start), End = DateTime.Parse(end) };
            set?.Invoke(r);
            return r;
        }
    }

    /// <summary>
    /// A set of rules whose occurrences the base class merges, as the expected 08 and 15 January
    /// spans show.
    /// </summary>
    internal class Hours : RecurringHours_NoOccurrenceData<Rule>
    {
        public override Rule[] Rules { get; set; }
    }
}
