/*
 * Creates a JaltaVexContext bound to the connection string named by the config provider's
 * Linq2DBConnectionStringName; each Create call returns a new context, which the caller must
 * dispose.
 */
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Persistence.linq2db;
using System;

namespace JaltaVex.CloudUpdater.Services
{
    public class CloudUpdaterJaltaVexContextFactory : IB3DnetContextFactory
    {
        private readonly IConfigProvider _configProvider;

        public CloudUpdaterJaltaVexContextFactory(IConfigProvider configProvider)
        {
            _configProvider = configProvider ?? throw new ArgumentNullException(nameof(configProvider));
        }

        public JaltaVexContext Create()
        {
            return new JaltaVexContext(_configProvider.Linq2DBConnectionStringName);
        }
    }
}
