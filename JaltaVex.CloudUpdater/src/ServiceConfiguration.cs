/*
 * Builds the dependency-injection container for the cloud updater: Setup creates a
 * ServiceCollection, registers the file-system, process and configuration wrappers, then the
 * updater's own services, and returns the built ServiceProvider. Configuration, logging, gateway
 * discovery, version and file-logger services are singletons shared by every consumer. The
 * database, config-retrieval and connection-manager services are transient, so each resolution
 * gets a new instance. The SimpleFileLogger is built by a factory that reads the shared config
 * provider and file system.
 */
using JaltaVex.CloudUpdater.Services;
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Common;
using IConfigProvider = JaltaVex.CloudUpdater.Services.Interfaces.IConfigProvider;
using ConfigProvider = JaltaVex.CloudUpdater.Services.ConfigProvider;
using JaltaVex.Common.Factories;
using JaltaVex.Common.Factories.Interfaces;
using JaltaVex.Common.Wrappers;
using JaltaVex.Common.Wrappers.Interfaces;
using JaltaVex.Persistence.linq2db;
using Microsoft.Extensions.DependencyInjection;
using System.IO.Abstractions;
using System.Xml.Linq;

namespace JaltaVex.CloudUpdater
{
    public class ServiceConfiguration
    {
        public ServiceProvider Setup()
        {
            var services = new ServiceCollection();
            ConfigureServices(services);

            // Registrations are only recorded here; nothing is constructed until a service is
            // first requested from the returned provider.
            return services.BuildServiceProvider();
        }

        private void ConfigureServices(IServiceCollection services)
        {
            ConfigureLibraryWrappers(services);
            ConfigureCloudUpdaterServices(services);
        }

        private void ConfigureLibraryWrappers(IServiceCollection services)
        {
            // One FileSystem instance serves every service that touches disk, including the
            // SimpleFileLogger factory below.
            services.AddSingleton<IFileSystem, FileSystem>();
            services.AddTransient<IProcessFactory, ProcessFactory>();
            services.AddTransient<IConfigurationManagerWrapper, ConfigurationManagerWrapper>();
        }

        private void ConfigureCloudUpdaterServices(IServiceCollection services)
        {
            services.AddSingleton<ICloudUpdaterLogger, PlatformLoggerAdapter>();
            services.AddSingleton<IConfigProvider, ConfigProvider>();
            services.AddSingleton<IGatewayDiscoveryService, GatewayDiscoveryService>();
            // The factory runs once, on the first request for SimpleFileLogger, so the audit
            // directory is created at that point and not at startup; if AuditPath cannot be
            // created, the exception surfaces from that first resolution.
            services.AddSingleton<SimpleFileLogger>(serviceProvider =>
            {
                var configProvider = serviceProvider.GetRequiredService<IConfigProvider>();
                var fileSystem = serviceProvider.GetRequiredService<IFileSystem>();
                if (!fileSystem.Directory.Exists(configProvider.AuditPath))
                {
                    fileSystem.Directory.CreateDirectory(configProvider.AuditPath);
                }

                return new SimpleFileLogger()
                {
                    LogLevel = Utils.ConvertLogLevelFromPELMERIACore(configProvider.LogLevel),
                    LogDirectory = configProvider.AuditPath
                };
            });
            services.AddSingleton<IVersionService, VersionService>();
            services.AddTransient<IB3DnetContextFactory, CloudUpdaterJaltaVexContextFactory>();
            services.AddTransient<IDocumentLoader<XDocument>, XDocumentLoader>();
            services.AddTransient<IConfigRetrievalService, ConfigRetrievalService>();
            services.AddTransient<IDatabaseSettingsRetrievalService, DatabaseSettingsRetrievalService>();
            services.AddTransient<IDatabaseVersionUpdater, DatabaseVersionUpdater>();
            services.AddTransient<IConnectionManagerDatabaseDetailsFetcher, ConnectionManagerDatabaseDetailsFetcher>();
            services.AddTransient<IConnectionManagerDetailsFetcher, ConnectionManagerDetailsFetcher>();
            services.AddTransient<IConnectionManagerLauncher, ConnectionManagerLauncher>();
            services.AddTransient<ICloudUpdaterConfigService, CloudUpdaterConfigService>();
            // Registers TrackingService as a typed client whose HttpClient is supplied through
            // IHttpClientFactory.
            services.AddHttpClient<ITrackingService, TrackingService>();
        }
    }
}
