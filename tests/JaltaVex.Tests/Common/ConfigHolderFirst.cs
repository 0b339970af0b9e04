using System.Configuration;
using System.Data.Common;
using System.Runtime.CompilerServices;
using JaltaVex.Common;
using JaltaVex.Persistence;

// A test that sets up ASP.NET hosting swaps Mono's config system to web.config for the whole
// process; run tests one at a time so none does that while ConfigHolder reads App.config.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute { }
}

namespace JaltaVex.Tests.Common
{
    internal static class ConfigHolderFirst
    {
        /// <summary>
        /// ConfigHolder (and linq2db) read App.config once; loading it before any test runs keeps it from the
        /// web.config that ASP.NET hosting set up by another test would put in its place.
        /// </summary>
        [ModuleInitializer]
        internal static void Load()
        {
            RuntimeHelpers.RunClassConstructor(typeof(ConfigHolder).TypeHandle);
            // linq2db keeps each connection string once read: read B3DNETDB from App.config now.
            LinqToDB.Data.DataConnection.GetConnectionString("B3DNETDB");
            // DbProviderFactories reads <system.data> once: register the LINQ to SQL stand-in's factory now.
            DbProviderFactories.GetFactoryClasses();
            // Mono's settings provider reads applicationSettings from the entry assembly's config, and
            // xunit's AppDomain has none: App.config's value goes to 004's settings as the provider would.
            var section = (ClientSettingsSection)ConfigurationManager.GetSection("applicationSettings/JaltaVex.Persistence.Properties.Settings");
            var settings = (ApplicationSettingsBase)typeof(IDICOMDBDataContext).Assembly.GetType("JaltaVex.Persistence.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["B3DNETDBConnectionString"] = section.Settings.Get("B3DNETDBConnectionString").Value.ValueXml.InnerText;
        }
    }
}
