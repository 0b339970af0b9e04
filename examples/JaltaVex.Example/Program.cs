/*
 * Runs one pass over the libraries' public calls and prints one console line per job. Every input
 * file is made under a fresh folder in the system temp path, and the folder is deleted at the end.
 * Shared static settings such as PlatformLogger.Logger, ExperimentalFeature.Provider, ConfigHolder
 * paths and the exe's config file are changed only for the call that needs them. The logger and
 * provider are set back to null right after use. The config file's text is written back right
 * after the update. The classes at the bottom are the small concrete types that the generic or
 * abstract library calls need.
 */
using System.Collections.Specialized;
using System.Drawing;
using System.Globalization;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Web;
using JaltaVex.Common;
using JaltaVex.Common.DependencyInjection;
using JaltaVex.Common.ExperimentalFeatures;
using JaltaVex.Common.Server;
using JaltaVex.FileCompressor;
using JaltaVex.FileCompressor.Factories;
using JaltaVex.MODIMAS.Web;
using JaltaVex.Permissions;
using JaltaVex.Permissions.Error;
using JaltaVex.StringLocalization;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using P = JaltaVex.Permissions.Permissions;

// The libraries' example: the public calls of 001, 002, 003, 005 and 006, one or two lines per
// library job, on input made here under a fresh temp folder.
var root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "jvx-example-" + Guid.NewGuid().ToString("N"))).FullName;
// Directory.CreateDirectory does nothing if the folder already exists and returns it either way,
// so calling Dir twice with one name gives the same full path.
string Dir(string name) => Directory.CreateDirectory(Path.Combine(root, name)).FullName;
string Write(string path, string text) { Directory.CreateDirectory(Path.GetDirectoryName(path)); File.WriteAllText(path, text); return path; }

// Settings: App.config overrides, defaults, ConfigProvider, XML groups, HL7 and AD settings.
var ad = new ADConnectionSettings("SERVER=ad1;ROOT=dc=example;USERID=reader;PASSWORD=p=q");
// The AD settings come from one semicolon-separated string of KEY=value pairs, and the password
// value itself holds an '='.
Console.WriteLine($"ConfigHolder: LogLevel={ConfigHolder.LogLevel} (config), AuditPath={ConfigHolder.AuditPath} (default), MasterAuthPin={new ConfigProvider().MasterAuthPin} (ConfigProvider); AD {ad.Server} user {ad.UserId} password {ad.UserPassword}");
PELMERIAConfigurationsHolder.ConfigFile = Write(Path.Combine(root, "Configurations.config"),
    "<configurations><config name='mail'><configitem name='Host' value='smtp1' title='SMTP host' type='string'/></config></configurations>");
PELMERIAConfigurationsHolder.UpdateConfigItem("mail", "Host", "smtp2");
// Gateway names listed in HL7Configuration prefix their own keys, such as GW1.Port. GW2 is given
// only Enabled set to "0", so it has no GatewayID or Port of its own.
var hl7 = new HL7ServerInfoConfigReader(new NameValueCollection { ["HL7BaseReceiverFolder"] = Dir("hl7"), ["HL7Configuration"] = "GW1;GW2",
    ["GW1.Enabled"] = "1", ["GW1.GatewayID"] = "G1", ["GW1.Port"] = "2575", ["GW2.Enabled"] = "0" });
hl7.ReadAllVolumizerGatewayHL7Configs();
Console.WriteLine($"XML group mail: Host={PELMERIAConfigurationsHolder.GetConfigAsDictionary("mail")["Host"]}; HL7 servers enabled: {string.Join(", ", hl7.Hl7ServerInformation.Select(s => s.GatewayId + ":" + s.HL7Port))}");

// Logging: PlatformLogger writes through a SimpleFileLogger at level Info.
var logger = new SimpleFileLogger("example.log") { LogDirectory = Dir("logs"), LogLevel = LogLevel.Info };
PlatformLogger.Logger = logger;
PlatformLogger.LogInfo("started");
PlatformLogger.LogDebug("below the level, dropped");
PlatformLogger.LogErr("failed", new InvalidOperationException("boom"));
PlatformLogger.Logger = null;
var logLines = File.ReadAllLines(logger.FilePath);
// logLines[0] throws if the log file came out empty.
Console.WriteLine($"SimpleFileLogger: {logLines.Length} lines in {Path.GetFileName(logger.FilePath)}; first \"{logLines[0]}\"");

// Archive folders: the report is found on the archive that holds it, a new file goes to the first.
var archives = new MultipleArchives();
archives.Add(new Archive { ArchivePath = Dir("arc1") });
archives.Add(new Archive { ArchivePath = Dir("arc2") });
Write(Path.Combine(archives[1].ReportsDataPath, "r.pdf"), "report");
// Substring(root.Length) cuts the temp root from the printed path, so the line shows only the part
// under root, starting with a separator.
Console.WriteLine($"DataDirectories: access={DataDirectories.CheckAccess(archives)}; r.pdf on {Path.GetFileName(DataDirectories.GetAvailableBasePath(archives, "r.pdf", true, DataDirectoryType.Reports))}; "
    + $"new d.pdf goes to {DataDirectories.GetAvailablePath(archives, "d.pdf", true, DataDirectoryType.Documents, false).Substring(root.Length)}");

// Recurring hours: Mondays 9-17, lunch off on the 8th, a long day on the 15th merged in.
var mondays = Rule.Make("2024-01-01 09:00", "2024-12-31 17:00", r => r.RepeatOnDayOfWeek = DayOfWeek.Monday);
var longDay = Rule.Make("2024-01-15 16:00", "2024-01-15 20:00");
// The exception cuts 12 to 13 out of the 8th. The long day's 16 to 20 on the 15th overlaps that
// Monday's 9 to 17.
var hours = new Hours { Rules = new[] { mondays, Rule.Make("2024-01-08 12:00", "2024-01-08 13:00", r => r.IsException = true), longDay } };
var jan = hours.GetOccurrencesBetween(new DateTime(2024, 1, 1), new DateTime(2024, 2, 1));
// Each occurrence prints as day and start-end hours, for example "01 09-17".
Console.WriteLine($"recurring hours: {jan.Length} occurrences in January 2024: {string.Join(", ", jan.Select(o => $"{o.Start:dd} {o.Start:HH}-{o.End:HH}"))}; "
    + $"covers the long day: {Hours.IsFullyOverlapping(new[] { hours }, new[] { new Hours { Rules = new[] { longDay } } }, new DateTime(2024, 1, 1), new DateTime(2024, 2, 1))}");

// CSV export.
var csv = new CSVExporter<object>(new object[] { new { Name = "a;b", Qty = 2 }, new { Name = "say \"hi\"", Qty = 3 } }).WithDelimiter(';').WithHeaders(h => h.ToUpper()).ToCSV();
// TrimEnd drops the final newline before rows are joined with " | ", so the line has no empty last
// row.
Console.WriteLine($"CSVExporter: {csv.TrimEnd().Replace(Environment.NewLine, " | ")}");

// Transliteration; patient names that sound alike.
Unidecoder.Convert("Юлия Щукина – Nguyễn", out var latin);
Console.WriteLine($"Unidecoder: \"{latin}\"; Greeklish: \"{Greeklish.Convert("Μπάμπης Παπαδόπουλος")}\"");
// Each result is indexed as [0] for the family-name comparison and [1] for the given-name
// comparison.
var same = PatientNameComparer.CompareDicomPatientName("Smith^John", "Smyth^Jon");
var other = PatientNameComparer.CompareDicomPatientName("Smith^John", "Jones^John");
Console.WriteLine($"PatientNameComparer: Smith^John vs Smyth^Jon family={same[0]} given={same[1]}; vs Jones^John family={other[0]}");

// Countries: codes, then the localised name from 005's resource.
LocStringsManager.Initialize();
// The null-conditional prints an empty value instead of throwing if no country has code US.
Console.WriteLine($"Countries: DEU->{Countries.ParseCountryToAlpha2("DEU")}, \"United Kingdom\"->{Countries.ParseCountryToAlpha2("United Kingdom")}, US numeric {Countries.GetBy2LetterCode("US")?.Numeric}; "
    + $"localised DEU (de-DE): {Countries.GetLocalizedCountry("DEU", new CultureInfo("de-DE"))}");

// Upload checks: file type by content, password rules, field length.
var png = Path.Combine(root, "scan.png");
File.WriteAllBytes(png, new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 0x0D, 0x49, 0x48, 0x44, 0x52 });
var types = new Dictionary<string, List<string>> { [".png"] = new() { "image/png" }, [".pdf"] = new() { "application/pdf" } };
// One open stream is checked under two file names, so the only difference between the two results
// is the extension and its allowed MIME types.
using (var s = File.OpenRead(png))
    Console.WriteLine($"FileChecker: png bytes as scan.png={FileChecker.IsAcceptableType(s, "scan.png", types)}, as scan.pdf={FileChecker.IsAcceptableType(s, "scan.pdf", types)}; "
        + $"PasswordField: Correcthorse1={PasswordField.IsValidPassword("Correcthorse1")}, correcthorse1={PasswordField.IsValidPassword("correcthorse1")}");
var entity = new Entity { Name = "abcdefg" };
// Interpolation holes are evaluated left to right, so entity.Name is read after CheckAndTruncate
// has run. For the seven-character "abcdefg" against MaxLength 5, a truncation would leave
// "abcde".
Console.WriteLine($"FieldLengthValidator (max 5): {new EntityValidator(entity).CheckAndTruncate()} -> \"{entity.Name}\"");

// Parsing and text helpers.
var blob = new BlobUrlParser();
blob.Parse("https://h.example/cont/data/dicom/org1/1.2/1.2.3/1.2.3.4.dcm.gz");
// The predicate is kept as an expression tree so PredicateBuilder can combine it with others
// before Compile turns the result into a delegate.
Expression<Func<int, bool>> even = i => i % 2 == 0;
// Chunk(2) over 1..5 gives [1,2] [3,4] [5]. Read as a conjunction, the built predicate keeps 4, 6
// and 8 out of 1..8.
Console.WriteLine($"BlobUrlParser: container={blob.Container} org={blob.OrgId} image={blob.ImageOUID}; HL7 escape: {"a|b\r\nc".StringToHL7Standard(null)}; "
    + $"Chunk: {string.Join(" ", Enumerable.Range(1, 5).Chunk(2).Select(c => "[" + string.Join(",", c) + "]"))}; "
    + $"even and >3: {string.Join(",", Enumerable.Range(1, 8).Where(PredicateBuilder.True<int>().And(even).And(i => i > 3).Compile()))}");
Console.WriteLine($"JSON: {JsonConvert.SerializeObject(new JSONDictionary<int> { ["x"] = 1 })}, "
    + $"{JsonConvert.SerializeObject(new DateTimeOffset(2024, 5, 6, 7, 8, 9, TimeSpan.FromHours(2)), new NoTimeZoneISODateTimeConverter())}");

// Experimental features: default, App.config override, a provider, saving to the exe's config (put back after).
Console.WriteLine($"ExperimentalFeature: SSOLockScreenUnlock={ExperimentalFeature.SSOLockScreenUnlock.IsEnabled} (default), UserGroups={ExperimentalFeature.UserGroups.IsEnabled} (App.config), "
    + $"overrides {JsonConvert.SerializeObject(ExperimentalFeature.All.ToExperimentalFeatureOverridesDictionary())}");
ExperimentalFeature.Provider = new TestExperimentalFeaturesProvider(new() { ["UserGroups"] = true });
var byProvider = ExperimentalFeature.UserGroups.IsEnabled;
ExperimentalFeature.Provider = null;
var configFile = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
var configText = File.ReadAllText(configFile);
ExperimentalFeature.UpdateExperimentalFeatures(new Dictionary<string, bool> { ["UserGroups"] = true }, new UpdateExperimentalFeaturesOptions { SaveToAppConfigFiles = true });
var saved = new System.Xml.XmlDocument();
saved.Load(configFile);
File.WriteAllText(configFile, configText);
// SelectSingleNode returns null if the update wrote no UserGroups entry, and .Value then throws.
Console.WriteLine($"UserGroups by provider={byProvider}; after update={ExperimentalFeature.UserGroups.IsEnabled}, saved in {Path.GetFileName(configFile)} as \"{saved.SelectSingleNode("//ExperimentalFeatures/add[@key='UserGroups']/@value").Value}\"");

// Images: a two-page PDF rendered through JaltaVex.PDFToImagesApp.exe (stand-in in stubs/), stacked, then turned 90 degrees.
var pdf = Write(Path.Combine(Dir("pdf"), "two.pdf"), "%PDF-1.4\n1 0 obj<</Type/Catalog/Pages 2 0 R>>endobj 2 0 obj<</Type/Pages/Kids[3 0 R 3 0 R]/Count 2>>endobj "
    + "3 0 obj<</Type/Page/Parent 2 0 R/MediaBox[0 0 72 144]>>endobj\ntrailer<</Size 4/Root 1 0 R>>\n%%EOF\n");
// The path climbs five folders up from the build output to the repository's stubs folder, where
// the converter executable is looked for.
ConfigHolder.WebServerExePath = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs"));
ConfigHolder.ServerTempPath = Dir("pdftemp");
using (var upright = ImageConverterHelper.GetImageAsBitmapImage(new FileInfo(pdf), 0, RotateFlipType.RotateNoneFlipNone, new object()))
using (var turned = ImageConverterHelper.GetImageAsBitmapImage(new FileInfo(pdf), 0, ImageConverterHelper.GetRotateFlipTypeFromString("90"), new object()))
    Console.WriteLine($"ImageConverterHelper: two 1x2 inch pages -> {upright.Width}x{upright.Height} px, rotated 90 -> {turned.Width}x{turned.Height} px");

// HTTP, mail and DI helpers.
var http = DicomWebHttpClientFactory.Get("http://localhost:8042/wado/");
string downloaded;
// Write returns an absolute path, and new Uri turns it into a file URI, so DownloadString reads
// the local file.
using (var web = new DorroLioClient()) downloaded = web.DownloadString(new Uri(Write(Path.Combine(root, "a.txt"), "payload")));
ConfigHolder.SaveEmailCopy = true;
var eml = Path.Combine(root, "m.eml");
new MailMessage("from@example.com", "to@example.com", "Subj", "Body text").Save(eml);
PELMERIAServiceConfiguration.Setup(new Setup());
Console.WriteLine($"DicomWebHttpClientFactory: same client={ReferenceEquals(http, DicomWebHttpClientFactory.Get("http://localhost:8042/wado/"))}, timeout {http.Timeout}; DorroLioClient read \"{downloaded}\"; "
    + $"MailMessage.Save: {File.ReadAllLines(eml).First(l => l.StartsWith("Subject:"))}; DI: {PELMERIAServiceConfiguration.ServiceProvider.GetRequiredService<string>()}");

// Session storage by cookie; routes from routes.json.
var request = new HttpRequest("", "http://host/", "");
// The cookie's name is SessionIdCookieName and its value is a new GUID. SetSessionValue and
// GetSessionValue receive this context, which carries the cookie.
request.Cookies.Add(new HttpCookie(SessionStorage.SessionIdCookieName, Guid.NewGuid().ToString()));
var context = new HttpContext(request, new HttpResponse(TextWriter.Null));
SessionStorage.SetSessionValue(SessionStorageKey.Culture, "de-DE", context: context);
var site = Dir("site");
Write(Path.Combine(site, "routes.json"), "[\"/patients/*\", \"/about\"]");
// Sets the AppDomain's ".appVPath" data to "/", so System.Web sees an application rooted at "/"
// without a hosting environment.
AppDomain.CurrentDomain.SetData(".appVPath", "/");
// Each call builds a new context through Worker, so one URL's response status cannot carry over
// into the next check.
int Status(string url)
{
    var c = new HttpContext(new Worker(site, url));
    RouteValidation.HandleInvalidRoutes("app/", c);
    return c.Response.StatusCode;
}
// The two URLs differ only by the extra "/edit" segment after the matched "/patients/" prefix.
Console.WriteLine($"SessionStorage: culture={SessionStorage.GetSessionValue<string>(SessionStorageKey.Culture, context)} exists={SessionStorage.SessionExists(context)}; "
    + $"RouteValidation: /app/patients/5 -> {Status("/app/patients/5")}, /app/patients/5/edit -> {Status("/app/patients/5/edit")}");

// Permissions: catalogue, builder, lookup, FolderId, denial log and exception.
var canPrint = new PermissionBuilder("ExampleCanPrint", false).WithName("Can Print Examples").WithDependencies(P.CanAccessFolder).Create();
// FolderId is read from a bare JSON string and written back with SerializeObject, so the line
// shows how it round-trips.
var folder = JsonConvert.DeserializeObject<FolderId>("\"SITE-7\"");
Console.WriteLine($"Permissions: {PermissionsRegistration.All.Count} in the catalogue; built {canPrint.ID} needs {canPrint.PrimaryDependency.ID}; lookup CanDeleteStudy -> \"{PermissionsRegistration.GetByID("CanDeleteStudy").Name}\"; "
    + $"FolderId SITE-7 site={folder.SiteId} json={JsonConvert.SerializeObject(folder)}");
Console.WriteLine($"{PermissionDeniedLogger.Warn(P.CanReport, "report").ForOrg("o1").Log()}");
Console.WriteLine($"PermissionException: {new PermissionException(canPrint, "print").ForFolder(folder).ForUser("bob").Message}");

// Localised strings.
var provider = new ExternalResourceProviderFactory().CreateGlobalResourceProvider("JaltaVex.StringLocalization|Resources.LocStrings");
Console.WriteLine($"LocStringsManager STR001479 (fr-FR)={LocStringsManager.GetLocString("STR001479", "Country", new CultureInfo("fr-FR"))}; "
    + $"LocalizationHelper(\"el\") {LocalizationHelper.GetResource("el").Count} strings; provider STR001475={provider.GetObject("STR001475", null)}");

// Zip and gzip.
Write(Path.Combine(root, "build", "bin", "a.dll"), "A");
Write(Path.Combine(root, "build", "b.config"), "B");
var zip = Path.Combine(root, "build.zip");
using (var zipper = new FileZipperFactory().Create(zip, FileZipperMode.Compress)) zipper.CompressFolder(Path.Combine(root, "build"));
using (var zipper = new FileZipperFactory().Create(zip, FileZipperMode.Decompress))
{
    zipper.Decompress(Dir("unzipped"));
    Console.WriteLine($"FileZipper: {string.Join(", ", ((FileZipper)zipper).FilesInZip.OrderBy(f => f))} -> unzipped a.dll=\"{File.ReadAllText(Path.Combine(root, "unzipped", "bin", "a.dll"))}\"; "
        + $"FileZipperGZip: integrity {FileZipperGZip.Instance.TestIntegrity(zip)}, files {string.Join(",", FileZipperGZip.Instance.GetFiles(zip))}");
}
FileZipperGZip.Instance.Gzip(Path.Combine(root, "a.txt"), Path.Combine(root, "a.txt.gz"));
using (var gz = new StreamReader(FileZipperGZip.Instance.GunzipToStream(Path.Combine(root, "a.txt.gz"))))
    Console.WriteLine($"gzip {new FileInfo(Path.Combine(root, "a.txt.gz")).Length} bytes, gunzipped \"{gz.ReadToEnd()}\"");

// Deletes the whole temp tree recursively. If an earlier line throws, this line is never reached
// and the folder stays.
Directory.Delete(root, true);

/// <summary>
/// Overrides every abstract schedule property with a plain auto-property, so a rule is nothing more
/// than the values Make and its callback assign.
/// </summary>
class Rule : RecurringHoursSchedule_NoOccurrenceData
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
    public static Rule Make(string start, string end, Action<Rule> set = null)
    {
        var r = new Rule { Start = DateTime.Parse(start, CultureInfo.InvariantCulture), End = DateTime.Parse(end, CultureInfo.InvariantCulture) };
        // A null callback is skipped, so a rule made without one is a single span with no repeat
        // and no exception flag.
        set?.Invoke(r);
        return r;
    }
}

class Hours : RecurringHours_NoOccurrenceData<Rule> { public override Rule[] Rules { get; set; } }

class Entity { public string Name; }

/// <summary>
/// The primary constructor hands the entity to the base, and the overrides reach it through the
/// base's _entity.
/// </summary>
class EntityValidator(Entity entity) : FieldLengthValidator<Entity>(entity)
{
    readonly LengthData _name = new() { MaxLength = 5, CanTruncate = true };
    public override void Check(ref FieldLengthCheck check, ref string logMessage) => CheckField("Name", _name, _entity.Name, ref check, ref logMessage);
    /// <summary>
    /// Strings cannot be changed in place, so the truncated value is written back to the entity
    /// through the setter lambda.
    /// </summary>
    public override void Truncate() => TruncateField(_name, _entity.Name, v => _entity.Name = v);
}

class Setup : IServiceSetup
{
    /// <summary>
    /// AddSingleton infers string as the service type from its argument.
    /// </summary>
    public void ConfigureServices(IServiceCollection services) => services.AddSingleton("services set up");
    public void InitializeStaticInstances(IServiceProvider serviceProvider) { }
}

// A request for url to an app at "/" served from dir (no ASP.NET host maps paths here).
class Worker(string dir, string url) : System.Web.Hosting.SimpleWorkerRequest("/", dir, "", "", TextWriter.Null)
{
    /// <summary>
    /// The leading '/' is trimmed because Path.Combine discards the first part when the second is
    /// rooted. For example, "/routes.json" maps to routes.json inside dir.
    /// </summary>
    public override string MapPath(string path) => Path.Combine(GetAppPathTranslated(), path.TrimStart('/'));
    /// <summary>
    /// Returns the URL given to the constructor, so each request reports the URL being checked.
    /// </summary>
    public override string GetRawUrl() => url;
}
