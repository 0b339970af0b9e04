/*
 * Migrates the executable's configuration file from the LINQ to SQL connection string to a LINQ to
 * DB one. UpdateCloudUpdaterConfig opens the exe configuration, copies the old entry's connection
 * string under the supplied name with provider SqlServer, removes the old entry, saves the file
 * and refreshes the cached connectionStrings section. The helpers must run in that order because
 * the new entry is cloned from the old one before the old one is deleted.
 */
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Common.Wrappers.Interfaces;
using System;
using System.Collections.Generic;
using System.Configuration;

namespace JaltaVex.CloudUpdater.Services
{
    public class CloudUpdaterConfigService : ICloudUpdaterConfigService
    {
        private readonly IConfigurationManagerWrapper _configurationManager;
        private readonly ICloudUpdaterLogger _logger;
        /// <summary>
        /// Name of the legacy entry that is cloned and then removed during migration.
        /// </summary>
        const string _linqToSqlConnectionStringName = "JaltaVex.Persistence.Properties.Settings.B3DNETDBConnectionString";

        public CloudUpdaterConfigService(IConfigurationManagerWrapper configurationManager, ICloudUpdaterLogger logger)
        {
            _configurationManager = configurationManager ?? throw new ArgumentNullException(nameof(configurationManager));
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public void UpdateCloudUpdaterConfig(string linq2DbConnectionStringName)
        {
            if (string.IsNullOrWhiteSpace(linq2DbConnectionStringName))
            {
                throw new ArgumentException("Linq2DB connection string name is missing.", nameof(linq2DbConnectionStringName));
            }

            var configuration = _configurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            // Already migrated: nothing to save (Mono's Save() drops an unchanged connectionStrings section).
            var connectionStrings = configuration.ConnectionStrings.ConnectionStrings;
            // The early return covers only the case where the new entry is present and the old one
            // is absent. If both are present, the clone is skipped and the old entry is removed.
            // If only the old one exists, it is cloned and then removed. If neither exists,
            // CreateLinq2DbConnectionString throws KeyNotFoundException before anything is saved.
            if (connectionStrings[linq2DbConnectionStringName] != null && connectionStrings[_linqToSqlConnectionStringName] == null)
            {
                return;
            }

            // Add the L2DB connection string settings.
            CreateLinq2DbConnectionString(configuration, linq2DbConnectionStringName);

            // Remove the L2SQL connection string settings.
            RemoveLinqToSQLConnectionString(configuration);

            // Save the changes to disk.
            configuration.Save();

            // refresh the connection string section
            _configurationManager.RefreshSection("connectionStrings");
        }

        private void CreateLinq2DbConnectionString(Configuration configuration, string linq2DbConnectionStringName)
        {
            ConnectionStringSettingsCollection configConnectionStrings = configuration.ConnectionStrings.ConnectionStrings;
            // if L2DB connectionstring naming already exists, do nothing as config is likely already updated.
            if (configConnectionStrings[linq2DbConnectionStringName] != null)
            {
                return;
            }

            // find the L2SQL connectionstring to clone. if missing, throw.
            ConnectionStringSettings connectionStringToClone = configConnectionStrings[_linqToSqlConnectionStringName];
            if (connectionStringToClone == null)
            {
                // The exception is logged before it is thrown, so the failure is recorded even if
                // the caller does not log it; the configuration stays unsaved.
                var exception = new KeyNotFoundException($"Could not find existing LINQ to SQL connection string to create LINQ to DB connection string.");
                _logger.LogError($"Could not find existing LINQ to SQL connection string to create LINQ to DB connection string.");
                throw exception;
            }

            ConnectionStringSettings linq2DbConnectionStringSettings = CreateLinq2DbConnectionStringSettings(linq2DbConnectionStringName, connectionStringToClone.ConnectionString);

            // Add the L2DB connection string to Config
            configuration.ConnectionStrings.ConnectionStrings.Add(linq2DbConnectionStringSettings);
        }

        /// <summary>
        /// Only the name, the connection string and a fixed SqlServer provider are set; other
        /// attributes of the cloned LINQ to SQL entry are not carried over.
        /// </summary>
        private ConnectionStringSettings CreateLinq2DbConnectionStringSettings(string linq2DbConnectionStringName, string connectionString)
        {
            return new ConnectionStringSettings()
            {
                ConnectionString = connectionString,
                Name = linq2DbConnectionStringName,
                ProviderName = "SqlServer"
            };
        }

        private void RemoveLinqToSQLConnectionString(Configuration configuration)
        {
            // Removes by name; when both entries already exist, this is the only change made
            // before the save.
            configuration.ConnectionStrings.ConnectionStrings.Remove(_linqToSqlConnectionStringName);
        }
    }
}
