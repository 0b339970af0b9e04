/*
 * Passes every call straight to the static ConfigurationManager, so callers can depend on
 * IConfigurationManagerWrapper instead of the static class.
 */
using System.Collections.Specialized;
using System.Configuration;
using JaltaVex.Common.Wrappers.Interfaces;

namespace JaltaVex.Common.Wrappers
{
    public class ConfigurationManagerWrapper : IConfigurationManagerWrapper
    {
        public NameValueCollection AppSettings => ConfigurationManager.AppSettings;

        public Configuration OpenExeConfiguration(ConfigurationUserLevel userLevel) =>
            ConfigurationManager.OpenExeConfiguration(userLevel);

        public Configuration OpenMappedExeConfiguration(ExeConfigurationFileMap fileMap, ConfigurationUserLevel userLevel) =>
            ConfigurationManager.OpenMappedExeConfiguration(fileMap, userLevel);

        /// <summary>
        /// RefreshSection drops the cached copy of the named section, so its next read comes from
        /// the configuration file again.
        /// </summary>
        public void RefreshSection(string sectionName) => ConfigurationManager.RefreshSection(sectionName);
    }
}
