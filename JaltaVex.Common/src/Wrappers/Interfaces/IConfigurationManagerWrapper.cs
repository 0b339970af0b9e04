/*
 * Mirrors members of System.Configuration.ConfigurationManager as an interface: the AppSettings
 * collection, opening exe or file-mapped configuration at a user level, and refreshing a named
 * section.
 */
using System.Collections.Specialized;

namespace JaltaVex.Common.Wrappers.Interfaces
{
    public interface IConfigurationManagerWrapper
    {
        NameValueCollection AppSettings { get; }
        System.Configuration.Configuration OpenExeConfiguration(System.Configuration.ConfigurationUserLevel userLevel);
        System.Configuration.Configuration OpenMappedExeConfiguration(System.Configuration.ExeConfigurationFileMap fileMap, System.Configuration.ConfigurationUserLevel userLevel);
        void RefreshSection(string sectionName);
    }
}
