/*
 * Reads installed version strings from the SoftwareVer.txt file in the IIS or updater directory,
 * parsing a creation date from the third dot-separated segment. NewVersion is held in the static
 * ConfigHolder, so every instance shares it. The default version is returned only when reading or
 * parsing throws.
 */
using System.Globalization;
using System.IO.Abstractions;
using JaltaVex.CloudUpdater.Services.Interfaces;

namespace JaltaVex.CloudUpdater.Services;

public class VersionService : IVersionService
{
    /// <summary>
    /// ParseExact accepts either format: a six-digit segment fits the first, a fourteen-digit one
    /// the second.
    /// </summary>
    public static string[] VersionDateFormats = { "yyMMdd", "yyyyMMddHHmmss" };

    private readonly IConfigProvider _configProvider;
    private readonly IFileSystem _fileSystem;
    private readonly ICloudUpdaterLogger _cloudUpdaterLogger;

    /// <summary>
    /// Computed once per instance at construction: a number "1.1.&lt;yesterday as yyMMdd&gt;.0001"
    /// with a matching creation time.
    /// </summary>
    private readonly PELMERIAVersion _defaultVersion = new PELMERIAVersion
    {
        VersionNumber = "1.1." + DateTime.UtcNow.AddDays(-1).ToString(VersionDateFormats[0]) + ".0001",
        DateCreated = DateTime.UtcNow.AddDays(-1),
        FileName = null
    };

    public VersionService(IConfigProvider configProvider,
        IFileSystem fileSystem, 
        ICloudUpdaterLogger cloudUpdaterLogger)
    {
        _configProvider = configProvider ?? throw new ArgumentNullException(nameof(configProvider));
        _fileSystem = fileSystem ?? throw new ArgumentNullException(nameof(fileSystem));
        _cloudUpdaterLogger = cloudUpdaterLogger ?? throw new ArgumentNullException(nameof(cloudUpdaterLogger));
    }

    public PELMERIAVersion NewVersion
    {
        get => ConfigHolder.NewVersion;
        set => ConfigHolder.NewVersion = value;
    }

    public PELMERIAVersion ReadIISVersion()
    {
        return ReadVersionFromDirectory(_configProvider.IISDirectory, "IIS");
    }

    public PELMERIAVersion ReadUpdaterVersion()
    {
        return ReadVersionFromDirectory(_configProvider.UpdaterDirectory, "Updater");
    }

    private PELMERIAVersion ReadVersionFromDirectory(string directory, string service)
    {
        try
        {
            var readVersion = new PELMERIAVersion();

            var versionPath = Path.Combine(directory, "SoftwareVer.txt");

            // A missing file returns an empty version object, not the default.
            if (_fileSystem.File.Exists(versionPath))
            {
                using (var reader = _fileSystem.File.OpenText(versionPath))
                {
                    // Only the first line is used; an empty file makes ReadLine return null,
                    // Contains then throws, and the catch returns the default.
                    var versionString = reader.ReadLine();

                    // A line without a dot also yields the empty version object.
                    if (versionString.Contains("."))
                    {
                        var parsedVersionSegments = versionString.Split('.');

                        // With fewer than three segments, such as "1.2", the number is kept with
                        // no date; an unparseable third segment throws and the default is
                        // returned.
                        if (parsedVersionSegments.Length > 2)
                        {
                            readVersion.DateCreated = DateTime.ParseExact(parsedVersionSegments[2], VersionDateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None);
                        }
                        readVersion.VersionNumber = versionString;
                    }
                }
            }

            return readVersion;
        }
        catch (Exception ex)
        {
            _cloudUpdaterLogger.LogWarn("VersionService - Could not read current " + service + " Version", ex);
        }

        return _defaultVersion;
    }
}
