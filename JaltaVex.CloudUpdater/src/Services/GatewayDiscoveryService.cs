/*
 * Works out where gateway installations live and which services must be restarted. The constructor
 * reads "SERVICESTOBERESTARTED" and "GWDIR" from app settings, keeps only gateway directories that
 * exist (or falls back to SystemDirectory\Gateway), then scans them for release subdirectories.
 * UpdateGatewayEntries later adds services found in the Windows service list and registry whose
 * executables sit under SystemDirectory. It adds to GatewayDirectories but does not rescan for
 * release directories, so GatewayReleaseDirectories reflects the constructor's pass only. All
 * three sets ignore case.
 */
using System.IO.Abstractions;
using System.ServiceProcess;
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Common;
using IConfigProvider = JaltaVex.CloudUpdater.Services.Interfaces.IConfigProvider;
using JaltaVex.Common.Wrappers.Interfaces;
using Microsoft.Win32;

namespace JaltaVex.CloudUpdater.Services;

public class GatewayDiscoveryService : IGatewayDiscoveryService
{
    private readonly IConfigProvider _configProvider;
    private readonly IFileSystem _fileSystem;
    private readonly IConfigurationManagerWrapper _configurationManager;

    public HashSet<string> GatewayDirectories { get; }
    public HashSet<string> GatewayReleaseDirectories { get; }
    public HashSet<string> ServicesToBeRestarted { get; }

    public GatewayDiscoveryService(IConfigProvider configProvider, IFileSystem fileSystem, IConfigurationManagerWrapper configurationManager)
    {
        _configProvider = configProvider ?? throw new ArgumentNullException(nameof(configProvider));
        _fileSystem = fileSystem ?? throw new ArgumentNullException(nameof(fileSystem));
        _configurationManager = configurationManager ?? throw new ArgumentNullException(nameof(configurationManager));

        GatewayDirectories = new(StringComparer.OrdinalIgnoreCase);
        GatewayReleaseDirectories = new(StringComparer.OrdinalIgnoreCase);
        ServicesToBeRestarted = InitialiseServicesToBeRestarted();

        InitialiseFromConfig();
    }

    private HashSet<string> InitialiseServicesToBeRestarted()
    {
        // The value is lowercased and split on ';' with empty parts dropped, so "SvcA;;svcB" gives
        // {"svca", "svcb"}; a missing setting gives an empty set.
        var servicesToBeRestarted = _configurationManager.AppSettings["SERVICESTOBERESTARTED"]?.ToLower() ?? "";

        return new(servicesToBeRestarted.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries), StringComparer.OrdinalIgnoreCase);
    }

    private void InitialiseFromConfig()
    {
        var gatewayDirectoriesConfig = _configurationManager.AppSettings["GWDIR"]?.ToLower();

        // This is a nullable bool: a missing setting yields null, which is not false, so discovery
        // still runs and uses the defaults.
        var gatewayDirectoriesEnabled = !gatewayDirectoriesConfig?.Contains("#");

        // Any "#" in GWDIR turns discovery off and leaves both directory sets empty.
        if (gatewayDirectoriesEnabled is false)
        {
            return;
        }

        if (string.IsNullOrWhiteSpace(gatewayDirectoriesConfig) is false)
        {
            foreach (var gatewayDir in gatewayDirectoriesConfig.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // Listed directories that do not exist are dropped here.
                if (_fileSystem.Directory.Exists(gatewayDir))
                {
                    GatewayDirectories.Add(gatewayDir);
                }
            }
        }

        if (GatewayDirectories.Any() is false)
        {
            // The fallback is added without checking that it exists; DiscoverReleaseDirectories
            // then skips it if missing.
            GatewayDirectories.Add(_configProvider.SystemDirectory + "\\Gateway");
        }

        DiscoverReleaseDirectories();
    }

    private void DiscoverReleaseDirectories()
    {
        foreach (var dir in GatewayDirectories)
        {
            if (_fileSystem.Directory.Exists(dir) is false)
            {
                continue;
            }

            // Matches folder names that start with "release" in any case, such as "Release" or
            // "release_2", but not "prerelease".
            const string releasePattern = @"^release[^\\]*$";

            var releaseDirs = _fileSystem.Directory.GetDirectories(dir)
                                                   .Where(d => System.Text.RegularExpressions.Regex.IsMatch(Path.GetFileName(d), releasePattern,
                                                           System.Text.RegularExpressions.RegexOptions.IgnoreCase));

            foreach (var releaseDir in releaseDirs)
            {
                GatewayReleaseDirectories.Add(releaseDir);
            }
        }

        if (GatewayReleaseDirectories.Any() is false)
        {
            // The fallback release path is added even when no gateway directory exists.
            GatewayReleaseDirectories.Add(_configProvider.SystemDirectory + "\\Gateway\\release");
        }
    }

    /// <summary>
    /// Reads the ImagePath value of the service's key under HKLM\SYSTEM\CurrentControlSet\Services
    /// and returns null if the key or value is missing.
    /// </summary>
    private string GetServicePath(string serviceName)
    {
        string serviceKeyPath = $"SYSTEM\\CurrentControlSet\\Services\\{serviceName}";
        using RegistryKey key = Registry.LocalMachine.OpenSubKey(serviceKeyPath);

        if (key != null)
        {
            var imagePath = key.GetValue("ImagePath");
            if (imagePath != null)
            {
                return imagePath.ToString();
            }
        }
        return null;
    }

    public void UpdateGatewayEntries()
    {
        // Takes every service whose name contains "Gateway" in any case and whose start type is
        // not Disabled.
        var gatewayServices = ServiceController.GetServices()
        .Where(service => service.ServiceName.Contains("Gateway", StringComparison.OrdinalIgnoreCase)
                          && service.StartType != ServiceStartMode.Disabled);

        foreach (var service in gatewayServices)
        {
            var path = GetServicePath(service.ServiceName);

            // Only services installed under SystemDirectory count; others are ignored.
            if (path != null && path.Contains(_configProvider.SystemDirectory, StringComparison.OrdinalIgnoreCase))
            {
                var serviceName = service.ServiceName.ToLower();

                ServicesToBeRestarted.Add(serviceName);

                // Quotes are removed first so the regex sees a plain path.
                path = path.Replace("\"", string.Empty);
                // Everything from a "\release..." folder to the end is cut off and the result
                // lowercased, so "C:\Sys\Gateway\Release1\gw.exe -k" becomes "c:\sys\gateway"; a
                // path with no release folder is kept whole.
                path = System.Text.RegularExpressions.Regex.Replace(path, @"\\release[^\\]*\\.*$", string.Empty,
                    System.Text.RegularExpressions.RegexOptions.IgnoreCase).ToLower();

                GatewayDirectories.Add(path);
            }
        }
    }
}
