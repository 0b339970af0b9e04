/*
 * Defines a registry of named on/off switches, works out whether each is on, and writes chosen
 * states into the XML configuration file the section is read from. Every switch is a public static
 * field. Its constructor registers it in a shared list, which All exposes as a cached read-only
 * view and GetByID searches. A switch's state is its own override when one is set; otherwise it is
 * what the provider for the current async flow returns, given the coded default.
 * UpdateExperimentalFeatures stores the new map in ConfigHolder, writes it inline or into a
 * configSource file, and refreshes the section. WillRestartOnExperimentalFeaturesUpdate inspects
 * the same markers without writing.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web.Hosting;
using System.Xml;

namespace JaltaVex.Common.ExperimentalFeatures
{
    /// <summary>
    /// Only members marked DataMember take part in serialization. IsEnabledDefault is not one of
    /// them, so OnDeserialized has to restore it from the registered feature with the same ID.
    /// </summary>
    [DataContract]
    public class ExperimentalFeature
    {
        /// <summary>
        /// One name serves as the config element name, the name attribute of its section
        /// declaration, every XPath lookup below and the key passed to
        /// ConfigurationManager.RefreshSection. All of these must stay identical for the section to
        /// be found and reloaded.
        /// </summary>
        private const string SectionName = "ExperimentalFeatures";
        /// <summary>
        /// Written as an XML comment above generated sections. Its CRLF breaks are re-indented by
        /// replacing each LF, so every later line gains the indent right after its carriage return.
        /// </summary>
        private const string SectionComment = "Toggles on/off Experimental Features.\r\nEach key is an Experimental Feature ID.\r\nThe value is \"1\" to enable, \"0\" to disable.";

        /// <summary>
        /// Starts as an empty string, so a feature built without an object initializer still has a
        /// non-null description. Clone without support fields resets it to empty in the same way.
        /// </summary>
        [DataMemberAttribute]
        public string Description { get; internal set; } = string.Empty;

        /// <summary>
        /// Sets the ID and default, derives a readable Name, then registers unless autoRegister is
        /// false. Registration throws InvalidOperationException for an ID already in the list. A
        /// second instance sharing an existing ID must therefore pass false, as Clone does.
        /// </summary>
        public ExperimentalFeature(string id, bool defaultEnabled, bool autoRegister = true)
        {
            ID = id;
            IsEnabledDefault = defaultEnabled;
            // A space goes before each capital not preceded by a capital, and before each capital
            // followed by a lowercase letter; the leading space is then trimmed. "HPRegistration"
            // becomes "HP Registration", since P sits between two capitals and R starts
            // "egistration". "UserGroups" becomes "User Groups". The static fields below replace
            // this Name in their object initializers, which run after this constructor returns.
            Name = Regex.Replace(ID, "((?<![A-Z])[A-Z]|[A-Z](?=[a-z]))", " $1").Trim();
            // Registration happens before any object initializer runs. The registered instance is
            // the same object that later receives Name, Description and WorkItemURL, so the
            // registry still sees those values.
            if (autoRegister)
                RegisterExperimentalFeature(this);
        }

        /// <summary>
        /// Builds an unregistered instance with a null ID and a false default, leaving every other
        /// property at its initializer value.
        /// </summary>
        protected ExperimentalFeature()
        {
        }

        /// <summary>
        /// IsEnabledDefault is not serialized, so after deserialization it is copied from the
        /// feature registered under the same ID. An unknown ID leaves it false, which makes
        /// IsModified true whenever the deserialized state is on.
        /// </summary>
        [OnDeserialized]
        void OnDeserialized(StreamingContext context)
        {
            // GetByID reads All first. The first deserialization in a process can therefore
            // trigger the reflection scan that fills the registry.
            var defaultFeature = GetByID(ID);
            if (defaultFeature != null)
                IsEnabledDefault = defaultFeature.IsEnabledDefault;
        }

        /// <summary>
        /// This is the key written into config add entries, compared in duplicate checks and
        /// matched by GetByID. The private setter keeps it fixed after construction apart from
        /// serialization.
        /// </summary>
        [DataMemberAttribute]
        public string ID { get; private set; }

        [DataMemberAttribute]
        public string Name { get; internal set; }

        [DataMemberAttribute]
        public string WorkItemURL { get; internal set; }

        [DataMemberAttribute]
        public DateTime DateDeveloped { get; internal set; }

        /// <summary>
        /// Not a DataMember. Set by the constructor, restored in OnDeserialized, and handed to the
        /// provider as the fallback state whenever no override exists.
        /// </summary>
        internal bool IsEnabledDefault { get; private set; }
        /// <summary>
        /// Null means no local override. It is filled through IsEnabled's protected setter (by
        /// subclasses or during deserialization) and copied as-is by Clone.
        /// </summary>
        private bool? _isEnabledOverride;

        [DataMemberAttribute]
        public bool IsEnabled
        {
            // A non-null override always wins. Otherwise the provider of the current async flow
            // decides, receiving the coded default to fall back on. Nothing is cached here, so
            // each read without an override calls the provider again and can reflect config
            // changes made since the last read.
            get => _isEnabledOverride ?? Provider.IsEnabled(ID, IsEnabledDefault);
            // Protected, so callers outside the class hierarchy cannot force a state. Once set,
            // the override masks every later provider answer for this instance.
            protected set => _isEnabledOverride = value;
        }

        /// <summary>
        /// Compares the resolved state with the coded default. A feature declared false that now
        /// resolves true counts as modified, and so does a true one that resolves false. Reading it
        /// resolves IsEnabled, which calls the provider when there is no override.
        /// </summary>
        public bool IsModified => IsEnabled != IsEnabledDefault;

        /// <summary>
        /// Sets the UTC date this experimental feature was developed on. Chainable so it can be applied
        /// in the field declaration, which already carries the Name, Description and WorkItemURL.
        /// </summary>
        public ExperimentalFeature WithDateDeveloped(int year, int month, int day)
        {
            // Builds midnight UTC of the given day. An impossible combination such as month 13 or
            // day 31 in a 30-day month throws ArgumentOutOfRangeException from the DateTime
            // constructor, which inside a static field initializer fails type initialization.
            DateDeveloped = new DateTime(year, month, day, 0, 0, 0, DateTimeKind.Utc);
            return this;
        }

        /// <summary>
        /// Returns an unregistered copy of this feature. Carries the same ID, default, Name, DateDeveloped and
        /// enabled override. <paramref name="includeSupportOnlyFields"/> controls whether the Description and
        /// WorkItemURL are carried across.
        /// </summary>
        public ExperimentalFeature Clone(bool includeSupportOnlyFields = true) =>
            new ExperimentalFeature(ID, IsEnabledDefault, autoRegister: false)
            {
                Name = Name,
                Description = includeSupportOnlyFields ? Description : string.Empty,
                WorkItemURL = includeSupportOnlyFields ? WorkItemURL : null,
                DateDeveloped = DateDeveloped,
                _isEnabledOverride = _isEnabledOverride
            };

        public override string ToString()
        {
            // Produces text such as "User Groups (ID: UserGroups)", with the display Name first
            // and the config key in brackets.
            return $"{Name} (ID: {ID})";
        }

        /// <summary>
        /// AsyncLocal keeps one provider per async flow. A value set in one request or task flows
        /// into work that flow starts afterwards, but it does not leak back to the caller or into
        /// unrelated flows.
        /// </summary>
        private static readonly AsyncLocal<IExperimentalFeaturesProvider> _provider = new AsyncLocal<IExperimentalFeaturesProvider>();

        /// <summary>
        /// Reading falls back to the shared default provider instance when the current flow has
        /// none. Assigning null restores that fallback for the current flow only.
        /// </summary>
        public static IExperimentalFeaturesProvider Provider
        {
            get => _provider.Value ?? DefaultExperimentalFeaturesProvider.Instance;
            set => _provider.Value = value;
        }

        /// <summary>
        /// Cached read-only view of _all. Volatile, so a thread that sees a non-null value can
        /// return it without taking the lock. Each registration resets it to null, so the next read
        /// of All goes back through the locked path.
        /// </summary>
        private static volatile IReadOnlyCollection<ExperimentalFeature> _allSnapshot;

        /// <summary>
        /// Double-checked: the lock-free read serves the common case. The second read inside the
        /// lock stops two threads that both missed from filling the list twice.
        /// </summary>
        public static IReadOnlyCollection<ExperimentalFeature> All
        {
            get
            {
                var snapshot = _allSnapshot;
                if (snapshot != null)
                    return snapshot;
                lock (_allLock)
                {
                    snapshot = _allSnapshot;
                    if (snapshot != null)
                        return snapshot;
                    // The reflection scan runs only while the list is empty. Once any feature is
                    // in _all, declared fields are not scanned again, and only explicitly
                    // registered features appear.
                    if (_all.Count == 0)
                    {
                        // Populate from reflection, ensuring no duplicates with explicit registrations.
                        var declaredFields = typeof(ExperimentalFeature).GetFields(BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Public);
                        // DeclaredOnly plus Public limits the scan to this class's own public
                        // static fields. The private _all and _allLock, and any static fields of
                        // derived classes, are left out. Reflection does not guarantee declaration
                        // order, so All's order may differ from the source.
                        foreach (var field in declaredFields)
                        {
                            // Only fields typed exactly ExperimentalFeature are taken. A field
                            // declared with a derived type would fail this comparison and be
                            // skipped.
                            if (field.Name == nameof(All) || field.FieldType != typeof(ExperimentalFeature))
                                continue;
                            // A null target reads a static field. The value is whatever the field
                            // holds at that moment.
                            var flag = (ExperimentalFeature)field.GetValue(null);

                            // Contains uses Equals, which this class does not override, so this is
                            // a reference check. Two fields holding the same instance add it once;
                            // two instances with equal IDs would both be added.
                            if (!_all.Contains(flag))
                                _all.Add(flag);
                        }
                    }

                    // AsReadOnly wraps the live list rather than copying it. Callers cannot add
                    // through the wrapper, but they see the list as it currently is.
                    _allSnapshot = _all.AsReadOnly();
                    return _allSnapshot;
                }
            }
        }

        /// <summary>
        /// Looks in All first, then walks the declared fields directly. SingleOrDefault throws
        /// InvalidOperationException if two entries in All share an ID. IDs compare with ==, an
        /// ordinal case-sensitive match, so "usergroups" finds nothing.
        /// </summary>
        public static ExperimentalFeature GetByID(string id)
        {
            var feature = All.SingleOrDefault(p => p.ID == id);
            if (feature != null)
                return feature;
            //Could not find the feature in the registry, search by reflection
            var declaredFields = typeof(ExperimentalFeature).GetFields(BindingFlags.DeclaredOnly | BindingFlags.Static | BindingFlags.Public);
            // Repeats All's field walk without the name and duplicate checks. It returns the first
            // field, in reflection order, whose current value has the requested ID.
            foreach (var field in declaredFields)
            {
                if (field.FieldType != typeof(ExperimentalFeature))
                    continue;
                feature = (ExperimentalFeature)field.GetValue(null);
                // The null-conditional skips fields that currently hold null instead of throwing.
                if (feature?.ID == id)
                    return feature;
            }
            // Null when neither the registry nor any declared field has the ID. This includes a
            // null id, unless some feature was built with a null ID.
            return null;
        }

        /// <summary>
        /// Yields config keys that match no known feature ID. The query is lazy: ConfigHolder and
        /// All are read only when the result is enumerated, and All is re-read for each key.
        /// Because == is case-sensitive, a key "usergroups" is reported even though a "UserGroups"
        /// feature exists.
        /// </summary>
        public static IEnumerable<string> GetInvalidConfigIDs()
        {
            return ConfigHolder.ExperimentalFeatures.Keys.Where(id => !All.Any(xf => xf.ID == id));
        }

        /// <summary>
        /// Static field initializers run in declaration order, so every feature field is
        /// constructed before _allLock and _all at the bottom of the class are assigned. The
        /// null-coalescing lock and the null check on _all let registration work in that window.
        /// Each call then locks its own new object, while the runtime runs type initialization on a
        /// single thread.
        /// </summary>
        public static void RegisterExperimentalFeature(ExperimentalFeature experimentalFeature)
        {
            lock (_allLock ?? new object())
            {
                if (_all == null)
                {
                    _all = new List<ExperimentalFeature>();
                }
                // A repeated ID throws InvalidOperationException. When the repeat comes from two
                // static fields, the throw happens during type initialization and surfaces as
                // TypeInitializationException on first use of the class.
                if (_all.Any(xf => xf.ID == experimentalFeature.ID))
                    throw new InvalidOperationException($@"ExperimentalFeature already created with ID=""{experimentalFeature.ID}""");
                _all.Add(experimentalFeature);
                // Clearing the snapshot sends the next read of All back through the locked path,
                // which re-wraps the list.
                _allSnapshot = null;
            }
        }

        /// <summary>
        /// Captures the options from the latest call to UpdateExperimentalFeatures().
        /// </summary>
        public static UpdateExperimentalFeaturesOptions LatestUpdateOptions { get; set; }

        /// <summary>
        /// Determines whether applying the given options (and the current on-disk config state) would cause
        /// an application restart. Performs no file or static-field mutation, so it is side-effect free.
        /// </summary>
        public static bool WillRestartOnExperimentalFeaturesUpdate(UpdateExperimentalFeaturesOptions options = null)
        {
            // Without options, the check assumes Web.config saving is wanted, so a hosted app gets
            // a real answer. Passed options whose SaveToWebConfigFiles is not true give a null
            // path and therefore false, because no file would be written.
            options = options ?? new UpdateExperimentalFeaturesOptions { SaveToWebConfigFiles = true };
            var configPath = GetConfigFilePath(options, out var isWebConfig);
            // Outside ASP.NET hosting, or when the options disable saving, no Web.config is
            // touched, so no restart is reported.
            if (!isWebConfig || configPath == null)
                return false;
            try
            {
                // Each check below returns true at the first marker that is absent. Only a
                // Web.config whose declaration disables external-change restarts, and whose
                // section points at an existing configSource file, returns false.
                if (!File.Exists(configPath))
                    return true;
                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.Load(configPath);
                var configSections = doc.DocumentElement.SelectSingleNode("configSections");
                // The declaration is searched only among the direct children of configSections,
                // matched by its name attribute.
                var sectionDeclaration = configSections?.SelectSingleNode($"section[@name='{SectionName}']");
                if (sectionDeclaration == null)
                    return true;
                // ASP.NET recycles the application when Web.config itself is edited. It does the
                // same when a configSource file changes, unless the section declaration sets
                // restartOnExternalChanges to false. The value is compared case-insensitively, so
                // "False" also counts.
                var restartAttr = sectionDeclaration.Attributes["restartOnExternalChanges"];
                if (restartAttr == null || !string.Equals(restartAttr.Value, "false", StringComparison.OrdinalIgnoreCase))
                    return true;
                // The section element must be a direct child of the configuration root.
                var section = doc.DocumentElement.SelectSingleNode(SectionName);
                if (section == null)
                    return true;
                var configSourceAttr = section.Attributes["configSource"];
                // An empty configSource counts as absent, as it does in ShouldUseExternalFile. In
                // that case the next save would write inline into Web.config.
                if (configSourceAttr == null || string.IsNullOrEmpty(configSourceAttr.Value))
                    return true;
                // Check the configSource target file exists
                var fullConfigSourcePath = Path.Combine(Path.GetDirectoryName(configPath), configSourceAttr.Value);
                // The configSource value is resolved against Web.config's folder, the same way
                // WriteToExternalFile resolves it.
                if (!File.Exists(fullConfigSourcePath))
                    return true;
                return false;
            }
            catch (Exception ex)
            {
                // Any read or parse failure is logged and answered with true.
                PlatformLogger.LogWarn("XFU - Error checking ExperimentalFeatures config state", ex);
                return true;
            }
        }

        /// <summary>
        /// A null map is ignored entirely, leaving both LatestUpdateOptions and ConfigHolder
        /// unchanged. Otherwise the in-memory map is replaced before the file is written. If saving
        /// throws, ConfigHolder already holds the new states and the exception reaches the caller.
        /// </summary>
        public static void UpdateExperimentalFeatures(Dictionary<string, bool> experimentalFeatures, UpdateExperimentalFeaturesOptions options = null)
        {
            if (experimentalFeatures == null)
                return;
            options = options ?? new UpdateExperimentalFeaturesOptions();
            // Recorded even when the options lead to no file being written.
            LatestUpdateOptions = options;
            ConfigHolder.ExperimentalFeatures = experimentalFeatures;
            SaveToConfigFile(experimentalFeatures, options);
        }

        /// <summary>
        /// Returning before conversion means a null map never reaches the options constructor and
        /// changes nothing.
        /// </summary>
        public static void UpdateExperimentalFeatures(Dictionary<string, bool> experimentalFeatures, Dictionary<string, object> options = null)
        {
            if (experimentalFeatures == null)
                return;
            // The loose dictionary is turned into typed options by the
            // UpdateExperimentalFeaturesOptions constructor, then handled exactly like the typed
            // overload.
            var typedOptions = new UpdateExperimentalFeaturesOptions(options);
            UpdateExperimentalFeatures(experimentalFeatures, typedOptions);
        }

        /// <summary>
        /// Saves the experimental features to the appropriate config file, either inline in the
        /// ExperimentalFeatures element or in an external file referenced by its configSource attribute.
        /// </summary>
        private static void SaveToConfigFile(Dictionary<string, bool> experimentalFeatures, UpdateExperimentalFeaturesOptions options)
        {
            // A null path means the options did not ask for a file of this kind, so nothing is
            // written and the section is not refreshed.
            var configPath = GetConfigFilePath(options, out var isWebConfig);
            if (configPath == null)
                return;

            // PreserveWhitespace keeps the file's existing indentation and line breaks, so the
            // whitespace nodes built below line up with it. Load throws if the file is missing or
            // malformed, and nothing here catches that.
            var doc = new XmlDocument { PreserveWhitespace = true };
            doc.Load(configPath);

            // Ensure <configSections> exists
            var configSections = EnsureConfigSectionsExists(doc);

            // Determine whether to use an external config file and resolve the file name
            var useExternalFile = ShouldUseExternalFile(doc, isWebConfig, options, out var externalConfigFileName);

            // Capture before EnsureSectionDeclaration may create the node in a web.config
            var originallyMissing = configSections.SelectSingleNode($"section[@name='{SectionName}']") == null;

            // Ensure <section> declaration in <configSections>
            var sectionDeclaration = EnsureSectionDeclaration(doc, configSections);

            // A missing section counts as modified, as does the section declaration (re)written with
            // restartOnExternalChanges="false"
            var webConfigModified = originallyMissing;

            // Ensure section is configured for external file if needed, tracking whether
            // the section declaration itself changed (e.g. a new or updated restartOnExternalChanges)
            if (useExternalFile)
                webConfigModified |= EnsureRestartOnExternalChangesFalse(sectionDeclaration);

            // External writing leaves the main file unsaved when nothing in it changed. Embedded
            // writing always saves the main file.
            if (useExternalFile)
                WriteToExternalFile(doc, configSections, configPath, externalConfigFileName, experimentalFeatures, webConfigModified);
            else
                WriteEmbeddedSection(doc, configSections, configPath, experimentalFeatures);

            // Drops the cached section, so the next ConfigurationManager read of it loads the file
            // just written.
            ConfigurationManager.RefreshSection(SectionName);
        }

        /// <summary>
        /// Determines the appropriate config file path based on environment and options.
        /// </summary>
        private static string GetConfigFilePath(UpdateExperimentalFeaturesOptions options, out bool isWebConfig)
        {
            // IsHosted is true under ASP.NET. The out flag is set even when the returned path is
            // null, and both callers test for null before relying on the file.
            isWebConfig = HostingEnvironment.IsHosted;

            if (isWebConfig)
            {
                // Null options, or a flag that is false or unset, skip saving; only an explicit
                // true goes on.
                if (options?.SaveToWebConfigFiles != true)
                    return null;
                // Joins the application's physical root with the fixed file name Web.config.
                return Path.Combine(HostingEnvironment.ApplicationPhysicalPath, "Web.config");
            }

            if (options?.SaveToAppConfigFiles != true)
                return null;
            // Outside hosting this is the configuration file .NET loaded for the current
            // AppDomain, such as an executable's .config file.
            return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        }

        /// <summary>
        /// Ensures the &lt;configSections&gt; element exists, creating it if needed.
        /// </summary>
        private static XmlNode EnsureConfigSectionsExists(XmlDocument doc)
        {
            // Looked up only as a direct child of the configuration root.
            var configSections = doc.DocumentElement.SelectSingleNode("configSections");
            if (configSections == null)
            {
                var whitespace = doc.CreateTextNode("\n  ");
                // The .NET configuration system requires configSections to be the first child
                // element of configuration. It is therefore placed at the very front, after a
                // newline and a two-space indent.
                doc.DocumentElement.PrependChild(whitespace);
                configSections = doc.CreateElement("configSections");
                doc.DocumentElement.InsertAfter(configSections, whitespace);
            }
            return configSections;
        }

        /// <summary>
        /// Determines whether to use an external config file and resolves the file name.
        /// </summary>
        private static bool ShouldUseExternalFile(XmlDocument doc, bool isWebConfig, UpdateExperimentalFeaturesOptions options, out string externalConfigFileName)
        {
            // This default name is used unless an existing configSource names another file. It is
            // resolved beside the main config file.
            externalConfigFileName = DefaultExternalConfigFileName;
            // App config files and unlinked web configs are written inline unless they already
            // point at a configSource.
            var useExternalFile = isWebConfig && options.LinkWebConfigToExternalFile;

            var existingSection = doc.DocumentElement.SelectSingleNode(SectionName);
            if (existingSection != null)
            {
                var configSourceAttr = existingSection.Attributes["configSource"];
                // An existing non-empty configSource overrides both the options and the hosting
                // check. Its file name is reused, and external writing is chosen even outside
                // ASP.NET or when linking was not requested. For example, configSource="XF.config"
                // sends the entries to XF.config in the main file's folder.
                if (configSourceAttr != null && !string.IsNullOrEmpty(configSourceAttr.Value))
                {
                    externalConfigFileName = configSourceAttr.Value;
                    useExternalFile = true;
                }
            }

            return useExternalFile;
        }

        /// <summary>
        /// Ensures the &lt;section name="ExperimentalFeatures"&gt; declaration exists in &lt;configSections&gt;.
        /// </summary>
        private static XmlElement EnsureSectionDeclaration(XmlDocument doc, XmlNode configSections)
        {
            // The cast yields null both when no declaration exists and when the matched node is
            // not an element.
            var sectionDeclaration = configSections.SelectSingleNode($"section[@name='{SectionName}']") as XmlElement;
            if (sectionDeclaration == null)
            {
                sectionDeclaration = doc.CreateElement("section");
                sectionDeclaration.SetAttribute("name", SectionName);
                // DictionarySectionHandler reads the add key/value children into a key/value
                // table, which is the shape PopulateSectionWithFeatures writes.
                sectionDeclaration.SetAttribute("type", "System.Configuration.DictionarySectionHandler");

                // Check whether configSections already holds any element
                var hadElementChildren = false;
                foreach (XmlNode child in configSections.ChildNodes)
                {
                    if (child is XmlElement)
                    {
                        hadElementChildren = true;
                        break;
                    }
                }

                // When other declarations exist, the new one is placed first, ahead of the first
                // existing element.
                if (hadElementChildren)
                {
                    // Insert before the first element child (matching hand-written convention)
                    XmlNode firstElement = null;
                    foreach (XmlNode child in configSections.ChildNodes)
                    {
                        if (child is XmlElement)
                        {
                            firstElement = child;
                            break;
                        }
                    }
                    configSections.InsertBefore(sectionDeclaration, firstElement);
                    // The text node after the new element keeps the previously first element on
                    // its own line, indented four spaces.
                    configSections.InsertAfter(doc.CreateTextNode("\n    "), sectionDeclaration);
                }
                else
                {
                    // Empty configSections: set proper indentation
                    configSections.InnerXml = "";
                    configSections.AppendChild(doc.CreateTextNode("\n    "));
                    configSections.AppendChild(sectionDeclaration);
                    configSections.AppendChild(doc.CreateTextNode("\n  "));
                }
            }
            return sectionDeclaration;
        }

        /// <summary>
        /// Ensures restartOnExternalChanges="false" is set on the section declaration.
        /// Returns true if the attribute was added or changed (so the caller writes it back).
        /// </summary>
        private static bool EnsureRestartOnExternalChangesFalse(XmlElement sectionDeclaration)
        {
            // GetAttribute returns an empty string when the attribute is absent, which the first
            // test catches.
            var existingAttr = sectionDeclaration.GetAttribute("restartOnExternalChanges");
            // Any value other than a case-insensitive "false" is replaced, so "true" or "False "
            // with a trailing space is rewritten. A true result makes SaveToConfigFile treat the
            // main file as changed.
            if (string.IsNullOrEmpty(existingAttr) || !string.Equals(existingAttr, "false", StringComparison.OrdinalIgnoreCase))
            {
                sectionDeclaration.SetAttribute("restartOnExternalChanges", "false");
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes experimental features to an external config file and points the main config's
        /// section at it through the configSource attribute.
        /// </summary>
        private static void WriteToExternalFile(XmlDocument doc, XmlNode configSections, string configPath, string externalConfigFileName, Dictionary<string, bool> experimentalFeatures, bool webConfigModified)
        {
            var configDirectory = Path.GetDirectoryName(configPath);
            // A relative configSource is resolved against the main file's folder. Path.Combine
            // returns the second argument unchanged when it is already rooted.
            var fullConfigSourcePath = Path.Combine(configDirectory, externalConfigFileName);

            // The external file is written before the main config, so it already exists by the
            // time the main file points at it.
            WriteExternalConfigFile(fullConfigSourcePath, experimentalFeatures);

            // Ensure <ExperimentalFeatures configSource="..."/> in the main config
            var section = doc.DocumentElement.SelectSingleNode("ExperimentalFeatures") as XmlElement;
            // A newly created element is itself a change to the main file.
            if (section == null)
            {
                section = EnsureSectionElement(doc, configSections);
                webConfigModified = true;
            }
            // When the name came from an existing configSource, this test is false and the
            // attribute is left alone.
            if (section.GetAttribute("configSource") != externalConfigFileName)
            {
                section.SetAttribute("configSource", externalConfigFileName);
                webConfigModified = true;
            }

            // Remove inline content (ASP.NET uses either inline OR configSource, not both)
            if (!string.IsNullOrEmpty(section.InnerXml))
            {
                // InnerXml includes whitespace, so even an element holding only line breaks is
                // cleared and counts as a change.
                section.InnerXml = "";
                // Ensure XmlElement emits <ExperimentalFeatures ... /> instead of
                // <ExperimentalFeatures ...></ExperimentalFeatures> after clearing inner content
                section.IsEmpty = true;
                webConfigModified = true;
            }

            // Save the main config only if modifications were made
            if (webConfigModified)
            {
                // Saving Web.config is the edit that makes ASP.NET restart the application. It is
                // done only when the declaration or element changed; otherwise only the external
                // file is rewritten.
                doc.Save(configPath);
                PlatformLogger.LogInfo($"XFU - Experimental Features updated in external config file: {fullConfigSourcePath} (Web.config updated)");
            }
            else
            {
                PlatformLogger.LogInfo($"XFU - Experimental Features updated in external config file: {fullConfigSourcePath} (Web.config unchanged)");
            }
        }

        /// <summary>
        /// Writes experimental features inline within the main config file's
        /// &lt;ExperimentalFeatures&gt; element.
        /// </summary>
        private static void WriteEmbeddedSection(XmlDocument doc, XmlNode configSections, string configPath, Dictionary<string, bool> experimentalFeatures)
        {
            // The section element is looked up only as a direct child of the root.
            var section = doc.DocumentElement.SelectSingleNode("ExperimentalFeatures") as XmlElement;

            // Remove any leftover configSource if switching from external to embedded
            if (section != null && section.HasAttribute("configSource"))
                section.RemoveAttribute("configSource");

            // Created only when absent; an existing element keeps its place and is refilled in
            // place.
            if (section == null)
            {
                section = EnsureSectionElement(doc, configSections);
            }

            // Populate with default 4-space element indentation
            PopulateSectionWithFeatures(doc, section, experimentalFeatures);

            // On this path the main file is always saved, even when the entries are unchanged.
            doc.Save(configPath);
            PlatformLogger.LogInfo($"XFU - Experimental Features updated in config file: {configPath}");
        }

        /// <summary>
        /// Creates the &lt;ExperimentalFeatures&gt; element along with a documentation comment
        /// node sibling after &lt;configSections&gt;.
        /// </summary>
        private static XmlElement EnsureSectionElement(XmlDocument doc, XmlNode configSections)
        {
            // Returns an existing element unchanged. Otherwise it inserts, straight after
            // configSections, a blank line, the documentation comment, a newline and the new
            // element.
            var section = doc.DocumentElement.SelectSingleNode("ExperimentalFeatures") as XmlElement;
            if (section == null)
            {
                // Determine if there's an existing element to position before.
                var nextNode = configSections.NextSibling;
                // Only whether anything follows configSections matters below. The walk skips one
                // text node and then any comments, each optionally followed by a text node.
                XmlNode existingElement = null;
                if (nextNode is XmlText)
                {
                    existingElement = nextNode.NextSibling;
                    while (existingElement is XmlComment)
                    {
                        existingElement = existingElement.NextSibling;
                        if (existingElement is XmlText)
                            existingElement = existingElement.NextSibling;
                    }
                }
                else
                {
                    existingElement = nextNode;
                }

                // Each insertion goes after the node inserted just before it. This builds the
                // sequence blank line, comment, indent, element directly after configSections.
                var whitespace = doc.CreateTextNode("\n\n  ");
                configSections.ParentNode.InsertAfter(whitespace, configSections);

                // Every comment line is indented four spaces and the closing marker two, matching
                // a child of the root element.
                var comment = doc.CreateComment(
                    $"\n    {SectionComment.Replace("\n", "\n    ")}\n  ");
                configSections.ParentNode.InsertAfter(comment, whitespace);

                var closingText = doc.CreateTextNode("\n  ");
                configSections.ParentNode.InsertAfter(closingText, comment);

                section = doc.CreateElement(SectionName);
                configSections.ParentNode.InsertAfter(section, closingText);

                // Replace the whitespace following the new section
                if (existingElement != null)
                {
                    // Whitespace loaded with PreserveWhitespace arrives as XmlWhitespace nodes
                    // rather than XmlText, so both kinds are removed until the next element or
                    // comment.
                    var removeNode = section.NextSibling;
                    while (removeNode is XmlText || removeNode is XmlWhitespace)
                    {
                        var next = removeNode.NextSibling;
                        configSections.ParentNode.RemoveChild(removeNode);
                        removeNode = next;
                    }

                    // For example, root children configSections, newline, appSettings end up as:
                    // configSections, blank line, comment, newline, ExperimentalFeatures, blank
                    // line, appSettings.
                    configSections.ParentNode.InsertAfter(
                        doc.CreateTextNode("\n\n  "), section);
                }
            }
            return section;
        }

        /// <summary>
        /// Used when no existing configSource names a file; resolved beside the main config file.
        /// </summary>
        const string DefaultExternalConfigFileName = "ExperimentalFeatures.config";

        /// <summary>
        /// Writes a self-contained external config file. Creates the file if it doesn't exist,
        /// or loads and updates it if it does.
        /// </summary>
        private static void WriteExternalConfigFile(string filePath, Dictionary<string, bool> experimentalFeatures)
        {
            // Keeps the existing file's formatting when it is reloaded and saved.
            var doc = new XmlDocument { PreserveWhitespace = true };

            if (File.Exists(filePath))
            {
                // Reloading keeps the declaration and any comments outside the root whenever the
                // root is already the section element.
                doc.Load(filePath);
            }
            else
            {
                // Create standalone config with XML declaration
                var declaration = doc.CreateXmlDeclaration("1.0", "utf-8", null);
                doc.AppendChild(declaration);
            }

            // Ensure root element is the section element, replacing any other content
            var section = doc.DocumentElement;
            // A configSource file must have the section element as its root, so any other root, or
            // none at all, is replaced. Everything except the XML declaration is removed first.
            if (section == null || section.Name != SectionName)
            {
                // Nodes are collected into a list before removal, because ChildNodes is live and
                // removing while iterating it would skip siblings.
                var existingNodes = new List<XmlNode>();
                foreach (XmlNode child in doc.ChildNodes)
                {
                    if (!(child is XmlDeclaration))
                        existingNodes.Add(child);
                }
                foreach (var node in existingNodes)
                    doc.RemoveChild(node);

                // Whitespace at document level is created as significant whitespace, because a
                // plain text node cannot be a child of the document.
                doc.AppendChild(doc.CreateSignificantWhitespace("\n"));
                // The comment's lines are indented two spaces, and its closing marker starts at
                // column zero.
                var comment = doc.CreateComment($"\n  {SectionComment.Replace("\n", "\n  ")}\n");
                doc.AppendChild(comment);
                doc.AppendChild(doc.CreateSignificantWhitespace("\n"));
                section = doc.CreateElement(SectionName);
                doc.AppendChild(section);
            }

            // Populate features (default indentation: 2 spaces for external file convention)
            PopulateSectionWithFeatures(doc, section, experimentalFeatures, "  ", "");
            // Entries sit two spaces in, and the closing tag starts at column zero, because the
            // section is the document root here.
            doc.Save(filePath);
        }

        /// <summary>
        /// Replaces the inner content of a section element with feature add elements.
        /// Accepts configurable indentation for element and closing whitespace lines,
        /// matching the file's existing convention (4 spaces for embedded, 2 for external).
        /// </summary>
        private static void PopulateSectionWithFeatures(XmlDocument doc, XmlElement section, Dictionary<string, bool> experimentalFeatures, string elementIndent = "    ", string closingIndent = "  ")
        {
            // Clears all existing content, including hand-written comments and entries missing
            // from the map. The map alone defines the result.
            section.InnerXml = "";
            // An empty map writes only a commented sample entry between the indents. The file
            // shows the entry format without turning anything on.
            if (experimentalFeatures.Count == 0)
            {
                section.AppendChild(doc.CreateTextNode($"\n{elementIndent}"));
                section.AppendChild(doc.CreateComment(" <add key=\"Example\" value=\"0\"/> "));
                section.AppendChild(doc.CreateTextNode($"\n{closingIndent}"));
                return;
            }
            // Entries follow the dictionary's enumeration order, with true written as "1" and
            // false as "0". For example, a map of UserGroups to true with the default indents
            // gives a newline, four spaces, the add element with key UserGroups and value 1, then
            // a newline and two spaces before the closing tag.
            foreach (var ef in experimentalFeatures)
            {
                var addElement = doc.CreateElement("add");
                addElement.SetAttribute("key", ef.Key);
                addElement.SetAttribute("value", ef.Value ? "1" : "0");
                section.AppendChild(doc.CreateTextNode($"\n{elementIndent}"));
                section.AppendChild(addElement);
            }
            section.AppendChild(doc.CreateTextNode($"\n{closingIndent}"));
        }

        #region Experimental Features

        #region Back-Office

        /// <summary>
        /// Each declaration constructs and registers its feature during type initialization. The
        /// object initializer then replaces the derived Name, and WithDateDeveloped sets the date
        /// on the same instance. The second constructor argument is the default given to the
        /// provider when no override exists.
        /// </summary>
        public static readonly ExperimentalFeature UseUTF8OAuthDecoding = new ExperimentalFeature(nameof(UseUTF8OAuthDecoding), true)
        {
            Name = "UTF-8 OAuth Response Decoding",
            Description = "Uses UTF-8 encoding when decoding OAuth server responses, fixing SSO login failures for users with accented characters in display names",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14822",
        }.WithDateDeveloped(2026, 6, 4);

        /// <summary>
        /// Turning this default-on feature off in a written config gives an add element with key
        /// SSOLockScreenUnlock and value 0. The key must match the ID exactly, since comparisons
        /// are case-sensitive.
        /// </summary>
        public static readonly ExperimentalFeature SSOLockScreenUnlock = new ExperimentalFeature(nameof(SSOLockScreenUnlock), true)
        {
            Name = "SSO Unlock on Lock Screen",
            Description = "Enables Single Sign-On authentication button on the session lock screen, allowing users to unlock via SSO popup or redirect flow",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15141"
        }.WithDateDeveloped(2026, 2, 20);

        /// <summary>
        /// The ID here is a string literal that differs from the field name. Config keys, GetByID
        /// and GetInvalidConfigIDs all use the literal, not the field name.
        /// </summary>
        public static readonly ExperimentalFeature SeriesDescriptionsUpdatesWithoutReinsert = new ExperimentalFeature("SeriesDescriptionUpdatesWithoutReinsert", true)
        {
            Name = "Updating series descriptions without re-inserting a study",
            Description = "Reduces how often a study needs to be re-inserted with the reconciliation tool in PACS. Includes additions to the study download handler to ensure updated series descriptions persist in the downloaded DICOM files.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/13957/"
        }.WithDateDeveloped(2026, 2, 27);

        public static readonly ExperimentalFeature HttpDownloadHandlerPermissionCheck = new ExperimentalFeature(nameof(HttpDownloadHandlerPermissionCheck), true)
        {
            Name = "HttpDownloadHandler Permission Check",
            Description = "Permission check added to fix security issue with HttpDownloadHandler",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14328"
        }.WithDateDeveloped(2026, 3, 11);

        public static readonly ExperimentalFeature RosterAuthorizationCheck = new ExperimentalFeature(nameof(RosterAuthorizationCheck), true)
        {
            Name = "Roster Authorization Check",
            Description = "Enforces three-tier authorization on GetWorkingHoursRoster: self-access for all users, OrgAdmin fast-path, then CanViewTeleradiology/CanViewPeerReview permission check. Security fix for IDOR vulnerability (CWE-639).",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14907"
        }.WithDateDeveloped(2026, 3, 12);

        public static readonly ExperimentalFeature UserGroups = new ExperimentalFeature(nameof(UserGroups), true)
        {
            Name = "User Groups",
            Description = "Enables creating groups of users for assignments, notifications, and mentions",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14391"
        }.WithDateDeveloped(2026, 3, 12);

        public static readonly ExperimentalFeature ReportLinkingOrgIdManagement = new ExperimentalFeature(nameof(ReportLinkingOrgIdManagement), true)
        {
            Name = "Updated OrgId management for virtual folders, and clearer study report linking UI",
            Description = "This feature brings UI updates to the study report linking buttons to make their usage clearer, and they now use the OrgId of the study to find the ReportLinkingPeriod. Equivalent changes have been made in the backend, which resolve other errors relating to incorrect OrgIds being used in virtual folders.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14419"
        }.WithDateDeveloped(2026, 3, 13);

        public static readonly ExperimentalFeature NormalizeForgotPasswordResponses = new ExperimentalFeature(nameof(NormalizeForgotPasswordResponses), true)
        {
            Name = "Normalize Forgot Password Responses",
            Description = "Returns a uniform success response for all ForgotPassword/ResetPasswordRequest outcomes to prevent user enumeration. Errors are logged server-side only. Security fix for finding PELMERIA_GR_003.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14890"
        }.WithDateDeveloped(2026, 3, 16);

        public static readonly ExperimentalFeature WorklistSearchFilterCarryOver = new ExperimentalFeature(nameof(WorklistSearchFilterCarryOver), true)
        {
            Name = "Worklist Search Filter Carry-Over",
            Description = "When switching worklist tabs, carry over the search filter to the new tab instead of clearing it. Respects saved View search filters.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/13314"
        }.WithDateDeveloped(2026, 3, 18);

        public static readonly ExperimentalFeature AutoInvertDocPreviews = new ExperimentalFeature(nameof(AutoInvertDocPreviews), true)
        {
            Name = "Enable Auto-Invert Document Previews",
            Description = "When turned on, enables the \"Automatically Invert Document Previews\" user setting that auto-inverts light-background documents in the study documents preview panel.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15671"
        }.WithDateDeveloped(2026, 5, 18);

        public static readonly ExperimentalFeature EnhancedAudits = new ExperimentalFeature(nameof(EnhancedAudits), true)
        {
            Name = "Enhanced Audits",
            Description = "This option turns on enhanced audit logging everywhere it is supported.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/8898/"
        }.WithDateDeveloped(2026, 3, 27);

        /// <summary>
        /// Declared with a false default while EnhancedAudits defaults to true. This class resolves
        /// each flag on its own, so any combined meaning is up to the code that reads both.
        /// </summary>
        public static readonly ExperimentalFeature EnhancedAuditsReplaceOldAudits = new ExperimentalFeature(nameof(EnhancedAuditsReplaceOldAudits), false)
        {
            Name = "Enhanced Audits Replace Old Audits",
            Description = "When both this option AND the enhanced audits are enabled, the events that have enhanced audits enabled are no longer audited in the old audit table",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/8898/"
        }.WithDateDeveloped(2026, 3, 27);

        public static readonly ExperimentalFeature AutoSetReportNotRequired = new ExperimentalFeature(nameof(AutoSetReportNotRequired), true)
        {
            Name = "Auto set ReportNotRequired status from IsPrior",
            Description = "Auto set ReportNotRequired on Prior study ingestion",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15552"
        }.WithDateDeveloped(2026, 3, 30);

        public static readonly ExperimentalFeature CollapsibleOverlay = new ExperimentalFeature(nameof(CollapsibleOverlay), true)
        {
            Name = "Collapsible Overlay",
            Description = "Allow user to collapse the overlay to a minimised and hidden state",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15607"
        }.WithDateDeveloped(2026, 3, 25);

        /// <summary>
        /// With a false default, IsModified reports true for this feature whenever it resolves on.
        /// </summary>
        public static readonly ExperimentalFeature DeletionServiceCleanupOrphanedRecords = new ExperimentalFeature(nameof(DeletionServiceCleanupOrphanedRecords), false)
        {
            Name = "Deletion Service: Cleanup Orphaned Records",
            Description = "When enabled, the deletion service will clean up orphaned HL7 messages, RIS study orders, RIS study observations, and other study-child records during study deletion and via a periodic purge cycle.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/13654"
        }.WithDateDeveloped(2026, 4, 16);

        public static readonly ExperimentalFeature NexusDashboard = new ExperimentalFeature(nameof(NexusDashboard), false)
        {
            Name = "Nexus Dashboard",
            Description = "Enables the Nexus Dashboard JWT endpoints (GetNexusToken, RefreshNexusToken). When disabled, these endpoints return 403 Forbidden.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15730"
        }.WithDateDeveloped(2026, 4, 16);

        public static readonly ExperimentalFeature DicomSegOverlays = new ExperimentalFeature(nameof(DicomSegOverlays), false)
        {
            Name = "Dicom Seg Overlays",
            Description = "When enabled, the dicom seg shows an overlay to show and hide Showing dicom seg imports them as Region Growing Segmentation.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15201/"
        }.WithDateDeveloped(2026, 4, 20);

        public static readonly ExperimentalFeature VRSync = new ExperimentalFeature(nameof(VRSync), true)
        {
            Name = "VR Sync",
            Description = "Enables VR syncing with MPR syncing, and includes volume rendering window level syncing with the rest of the window level syncing",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15778"
        }.WithDateDeveloped(2026, 4, 22);

        public static readonly ExperimentalFeature ShareStudyRateLimit = new ExperimentalFeature(nameof(ShareStudyRateLimit), true)
        {
            Name = "Share Study Rate Limit",
            Description = "Rate limiting for the share study in PACS",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14887"
        }.WithDateDeveloped(2026, 4, 24);

        public static readonly ExperimentalFeature ImprovedRISReferrerCreationWorkflow = new ExperimentalFeature(nameof(ImprovedRISReferrerCreationWorkflow), true)
        {
            Name = "Improved RIS Referrer Creation Workflow",
            Description = "Improves the workflow for creating referrers in RIS, by allowing users to create referrers without needing to assign them to a slot first, and by allowing users to create referrers from the Referrers page in addition to the Slots page.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/12999"
        }.WithDateDeveloped(2026, 4, 28);

        public static readonly ExperimentalFeature ClickableTimeline = new ExperimentalFeature(nameof(ClickableTimeline), true)
        {
            Name = "Clickable study from timeline",
            Description = "When clicking the map marker icon in the patient page timeline, switches to the corresponding study and opens the report in the report editor. Off: Non clickable",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15597"
        }.WithDateDeveloped(2026, 4, 29);

        public static readonly ExperimentalFeature NewContextMenu = new ExperimentalFeature(nameof(NewContextMenu), true)
        {
            Name = "New Context Menu",
            Description = "New Context Menu",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15092"
        }.WithDateDeveloped(2026, 4, 20);

        public static readonly ExperimentalFeature CustomerProfiles = new ExperimentalFeature(nameof(CustomerProfiles), false)
        {
            Name = "Customer Profiles",
            Description = "Allow support users to apply customer-specific configuration and settings from deployed sites.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/13785"
        }.WithDateDeveloped(2026, 4, 15);

        public static readonly ExperimentalFeature UserNotificationEmailTemplate = new ExperimentalFeature(nameof(UserNotificationEmailTemplate), true)
        {
            Name = "User Notification Email Template",
            Description = "Generic Email Template for User Slot Notifications",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15664/"
        }.WithDateDeveloped(2026, 5, 5);

        public static readonly ExperimentalFeature AttachAllSnapshotsToReport = new ExperimentalFeature(nameof(AttachAllSnapshotsToReport), true)
        {
            Name = "Attach all snapshots to report",
            Description = "Adds an option in the Sign Report dialog to attach all snapshots to the report when signing",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15709"
        }.WithDateDeveloped(2026, 5, 1);

        public static readonly ExperimentalFeature ReportTagCachePreserveOnStatusChange = new ExperimentalFeature(nameof(ReportTagCachePreserveOnStatusChange), true)
        {
            Name = "Report Tag Cache Preserve On Status Change",
            Description = "Preserves the in-memory report template tag-value cache when only the report Status changes (e.g. New to UnsignedDraft), preventing intermittent empty patient demographics in the report header during draft editing.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15474"
        }.WithDateDeveloped(2026, 5, 6);

        public static readonly ExperimentalFeature ReconciliationNameMisMatch = new ExperimentalFeature(nameof(ReconciliationNameMisMatch), true)
        {
            Name = "Reconciliation mismatch name with special characters",
            Description = "Reconciliation mismatch name with special characters",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14666"
        }.WithDateDeveloped(2026, 5, 6);

        public static readonly ExperimentalFeature RISColumnSave = new ExperimentalFeature(nameof(RISColumnSave), true)
        {
            Name = "Saving RIS visible column changes in view",
            Description = "Saving RIS, PeerReview, Teleradiology visible column changes in view",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/11882"
        }.WithDateDeveloped(2026, 5, 12);

        public static readonly ExperimentalFeature ReportFilenameTemplate = new ExperimentalFeature(nameof(ReportFilenameTemplate), true)
        {
            Name = "Report PDF Filename Template",
            Description = "Org-level template for clinical-report PDF filenames. Supports placeholders {b3dpname}, {b3daccnr}, {b3dstudydate}. Applied to PACS Patient Page PDF download and bulk 'PDF Report Only' download.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15673"
        }.WithDateDeveloped(2026, 5, 12);

        public static readonly ExperimentalFeature SwitchToSelectedStudyFromReportListIcon = new ExperimentalFeature(nameof(SwitchToSelectedStudyFromReportListIcon), false)
        {
            Name = "Switch To Selected Study From ReportList Icon",
            Description = "When clicking the report icon in the patient page report list, switches to the corresponding study and opens its report panel. Off: icon only expands/collapses the report list",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15597"
        }.WithDateDeveloped(2026, 5, 14);

        public static readonly ExperimentalFeature AuthorizationFix = new ExperimentalFeature(nameof(AuthorizationFix), true)
        {
            Name = "Authorization Fix",
            Description = "Applied authorization checks in multiple end points",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14880/"
        }.WithDateDeveloped(2026, 5, 13);

        public static readonly ExperimentalFeature LabelPlacement = new ExperimentalFeature(nameof(LabelPlacement), true)
        {
            Name = "Improve Label Placement",
            Description = "Improve the label placement algorithm to avoid obstruction",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14507"
        }.WithDateDeveloped(2026, 7, 27);

        public static readonly ExperimentalFeature DarkModeReportTemplates = new ExperimentalFeature(nameof(DarkModeReportTemplates), true)
        {
            Name = "Dark Mode Report Templates",
            Description = "Gates dark-mode support for org-specific custom report templates: the \"Supports dark mode\" tick box on Manage > Reporting > Templates and dark-variant selection in the editor preview and the compiled signed-report preview. The radiologist's \"Dark Theme Reports\" user setting (legacy label: \"Report Default Template Dark Theme\") drives the choice. When disabled, both render paths revert to pre-feature behaviour; the global default template's existing dark rendering is unaffected.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15668"
        }.WithDateDeveloped(2026, 5, 6);

        public static readonly ExperimentalFeature DarkModeReportsEagerPersistentCache = new ExperimentalFeature(nameof(DarkModeReportsEagerPersistentCache), true)
        {
            Name = "Dark Mode Reports - Eager Persistent Cache",
            Description = "When OrgSettings.EnablePersistentReports is on, eagerly caches both light and dark PDF variants of a signed report at sign time, with a separate AsyncTaskPool entry for the dark task. Older signed reports get the missing variant backfilled in the background on first view. When disabled, only the requested variant is rendered/cached at view time - dark rendering still works, but eager generation is bypassed (a workaround for async-pool memory/stability issues). Has no effect unless DarkModeReportTemplates is also enabled.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15668"
        }.WithDateDeveloped(2026, 5, 6);

        public static readonly ExperimentalFeature DraftsAsImagesInReportSidebar = new ExperimentalFeature(nameof(DraftsAsImagesInReportSidebar), true)
        {
            Name = "Drafts as Images in Report Sidebar",
            Description = "Allows draft reports in the patient-page postbox sidebar to render as image (matching signed reports) and exposes the PDF toggle on draft rows. When disabled, drafts revert to PDF-only with no toggle. The Refresh button remains draft-only either way.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15668"
        }.WithDateDeveloped(2026, 5, 7);

        public static readonly ExperimentalFeature PatientPortalRevokeAccessOver18 = new ExperimentalFeature(nameof(PatientPortalRevokeAccessOver18), true)
        {
            Name = "Patient Portal Revoke Access Over18",
            Description = "Revoke access to the linked account if the patient turns over 18",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14179"
        }.WithDateDeveloped(2026, 5, 20);

        public static readonly ExperimentalFeature MinimalGatewayAPI = new ExperimentalFeature(nameof(MinimalGatewayAPI), true)
        {
            Name = "Minimal Gateway API",
            Description = "Minimal result for the gateway endpoints",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14880/"
        }.WithDateDeveloped(2026, 5, 21);

        public static readonly ExperimentalFeature ReportingPhysFromReportOnLink = new ExperimentalFeature(nameof(ReportingPhysFromReportOnLink), true)
        {
            Name = "Auto-update Reporting Physician on Report Link",
            Description = "When a signed report is linked to a study via LinkStudyToReport, automatically set the study's ReportingPhys assignment to the report's signer. When off, the link still succeeds but the study's existing reporting physician (if any) is left untouched.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15711"
        }.WithDateDeveloped(2026, 5, 22);

        public static readonly ExperimentalFeature StudyStatusFilterAddendumAndFinalReport = new ExperimentalFeature(nameof(StudyStatusFilterAddendumAndFinalReport), true)
        {
            Name = "Study Status Filter - Addendum and Final Report",
            Description = "Shows Final Report and Addendum as individual study status filter buttons alongside the existing combined Reported filter, on the PACS Studies page and in worklist configuration. When disabled, non-GalmeRen orgs revert to the prior collapsed behaviour where the two statuses are merged into a single Reported filter.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15805"
        }.WithDateDeveloped(2026, 5, 21);

        public static readonly ExperimentalFeature HideTranscribedStudyStatusFilter = new ExperimentalFeature(nameof(HideTranscribedStudyStatusFilter), true)
        {
            Name = "Hide Transcribed Study Status Filter",
            Description = "Removes the Transcribed filter button from the PACS Studies page study status filters and from worklist configuration. When disabled, Transcribed remains in the filter list as before.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15805"
        }.WithDateDeveloped(2026, 5, 21);

        public static readonly ExperimentalFeature StudyStatusNotifications = new ExperimentalFeature(nameof(StudyStatusNotifications), true)
        {
            Name = "Study Status Notifications",
            Description = "Adds a Study Status row to the User Notifications settings, with a subtype dropdown. When enabled by a user, an in-app and/or email notification fires whenever a primary report is signed at one of the selected statuses.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15710"
        }.WithDateDeveloped(2026, 5, 22);

        public static readonly ExperimentalFeature ShiftSyncMPRSlab = new ExperimentalFeature(nameof(ShiftSyncMPRSlab), true)
        {
            Name = "Shift Sync MPR Slab Thickness and Distance",
            Description = "Shift Click to Sync MPR Slab Thickness and Distance Across All Viewports and Axes",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16382"
        }.WithDateDeveloped(2026, 6, 10);

        public static readonly ExperimentalFeature AssignUpdateFieldsInTelerad = new ExperimentalFeature(nameof(AssignUpdateFieldsInTelerad), true)
        {
            Name = "StudyPriority, StudyStatus and Institution in telerad assign update tool",
            Description = "Additional fields StudyPriority, StudyStatus and Institution in telerad assign update tool",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/13898"
        }.WithDateDeveloped(2026, 6, 10);

        public static readonly ExperimentalFeature RoleBasedDefaultReportTransitions = new ExperimentalFeature(nameof(RoleBasedDefaultReportTransitions), true)
        {
            Name = "Role Based Default ReportTransitions",
            Description = "Reset to default role based report transitions upon org role change",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/11801"
        }.WithDateDeveloped(2026, 6, 16);

        public static readonly ExperimentalFeature PatientAgeRuleInAutoAllocation = new ExperimentalFeature(nameof(PatientAgeRuleInAutoAllocation), true)
        {
            Name = "Patient AgeRule in Telerad Auto Allocation",
            Description = "Age as rad assignment rule to identify pediatrics.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15848"
        }.WithDateDeveloped(2026, 6, 16);

        public static readonly ExperimentalFeature AutoAssignment24hoursAvailabilityFix = new ExperimentalFeature(nameof(AutoAssignment24hoursAvailabilityFix), true)
        {
            Name = "Auto assignment does not assign to rads with 24 hours shift",
            Description = "Fix to treat an in-progress shift as eligible rather than excluding it",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16983"
        }.WithDateDeveloped(2026, 6, 17);

        public static readonly ExperimentalFeature CrossOrgPatientSharing = new ExperimentalFeature(nameof(CrossOrgPatientSharing), false)
        {
            Name = "Cross-Org Patient Sharing",
            Description = "Enable sharing of patient data across organizations in the same teleradiology network",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/12612"
        }.WithDateDeveloped(2026, 6, 19);

        public static readonly ExperimentalFeature PersonalWorklistBypassFilterFix = new ExperimentalFeature(nameof(PersonalWorklistBypassFilterFix), true)
        {
            Name = "Personal Worklist Bypass Filters Fix",
            Description = "Fixed the new child worklist is persisted missing the parent's restriction fields.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16421"
        }.WithDateDeveloped(2026, 6, 19);

        public static readonly ExperimentalFeature InsuranceFieldsInORM = new ExperimentalFeature(nameof(InsuranceFieldsInORM), true)
        {
            Name = "Insurance Fields in ORM",
            Description = "Emit an IN1 (Insurance) segment carrying the appointment's insurance fields when sending HL7 ORM messages. When disabled, the IN1 segment is dropped from the message.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16221"
        }.WithDateDeveloped(2026, 6, 22);

        public static readonly ExperimentalFeature RisInpatientOutpatientCategory = new ExperimentalFeature(nameof(RisInpatientOutpatientCategory), true)
        {
            Name = "RIS Inpatient/Outpatient Category",
            Description = "Adds an Inpatient/Outpatient Category field to the RIS appointment Referral tab and makes it available to outbound appointment HL7 via the {PatientClass} tag.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16222"
        }.WithDateDeveloped(2026, 6, 23);

        public static readonly ExperimentalFeature StudyPriorityNotificationOnAssignment = new ExperimentalFeature(nameof(StudyPriorityNotificationOnAssignment), true)
        {
            Name = "Study Priority Notification on Assignment",
            Description = "When a rad is assigned to a study that is already at a non-routine priority, sends that rad a study priority notification.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15896"
        }.WithDateDeveloped(2026, 6, 22);

        public static readonly ExperimentalFeature ProcedureBillingCode = new ExperimentalFeature(nameof(ProcedureBillingCode), true)
        {
            Name = "Procedure Billing Code Field",
            Description = "Adds a Procedure Billing Code field to RIS procedure management and worklist columns",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15666"
        }.WithDateDeveloped(2026, 6, 23);

        public static readonly ExperimentalFeature AssignPowerReferringPhysViaHl7 = new ExperimentalFeature(nameof(AssignPowerReferringPhysViaHl7), true)
        {
            Name = "Assign Power Referring Physician Via HL7",
            Description = "Match Power Referring Physicians (RoleName PowerReferringPhys), not just Referring Physicians, when resolving the referring physician during HL7 order import. Fixes #15867.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15867"
        }.WithDateDeveloped(2026, 7, 2);

        public static readonly ExperimentalFeature OrmTriggerStatusSet = new ExperimentalFeature(nameof(OrmTriggerStatusSet), true)
        {
            Name = "ORM Trigger Status Set",
            Description = "When enabled, outgoing HL7 ORM (ORM_02) messages are sent only for the explicit set of appointment statuses configured in HL7OutgoingSettings.OrmTriggerAppointmentStatuses. When disabled (or when no set is configured), the legacy minimum-appointment-status threshold is used.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16017"
        }.WithDateDeveloped(2026, 7, 2);

        public static readonly ExperimentalFeature EnhancedRegionGrowing = new ExperimentalFeature(nameof(EnhancedRegionGrowing), true)
        {
            Name = "Enhanced Region Growing",
            Description = "When enabled, region growing uses the enhanced server-side pipeline, with the resulting mask rendered as a translucent MPR overlay whose alpha reflects the mask thickness through the current slab. When disabled, the viewer falls back to the legacy behaviour of drawing the filled contours in the frontend only, with no server-side mask overlay.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16379"
        }.WithDateDeveloped(2026, 7, 6);

        public static readonly ExperimentalFeature RadpairReporting = new ExperimentalFeature(nameof(RadpairReporting), false)
        {
            Name = "Radpair Reporting",
            Description = "Enables RADPAIR AI-assisted radiology reporting integration as an optional authoring surface alongside the native report editor",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15810"
        }.WithDateDeveloped(2026, 7, 10);

        public static readonly ExperimentalFeature WLNumberDrag = new ExperimentalFeature(nameof(WLNumberDrag), true)
        {
            Name = "Window Level Number Drag",
            Description = "When enabled, clicking on the number in the window level overlay and dragging should adjust the number",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16379"
        }.WithDateDeveloped(2026, 7, 9);

        public static readonly ExperimentalFeature PerWindowSidePanel = new ExperimentalFeature(nameof(PerWindowSidePanel), true)
        {
            Name = "Per-Window Side Panel",
            Description = "When enabled, the left study panel's open/closed state is per viewer window: a normal toggle click only affects its own window, and a shift+click propagates the state to all windows. When disabled, the legacy behaviour applies and the panel state is always synced across all windows via the app store memento.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/17452"
        }.WithDateDeveloped(2026, 7, 15);

        public static readonly ExperimentalFeature TeleradiologyClientAssignReporterFromProvider = new ExperimentalFeature(nameof(TeleradiologyClientAssignReporterFromProvider), true)
        {
            Name = "Teleradiology Client Assign Reporter From Provider",
            Description = "Allows a teleradiology client to allocate an exam to an external provider AND name a specific reporter in that provider's org in a single action. Both the TeleradiologyAllocation (provider allocation) and the StudyUser (named reporter) are written. When disabled, naming a radiologist requires the current org to be the teleradiology provider (provider and reporter remain either/or for a client).",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/13997"
        }.WithDateDeveloped(2026, 6, 26);

        public static readonly ExperimentalFeature JpegXlPathology = new ExperimentalFeature(nameof(JpegXlPathology), true)
        {
            Name = "JPEG XL Pathology",
            Description = "Enables decoding of JPEG XL-encoded whole-slide pathology images. Switches the MSI Generator to a JPEG XL-capable fo-dicom transcoder (a superset of the native codecs) and reduces higher-bit-depth slides (e.g. 10-bit) to 8-bit RGB for the pathology renderer. When disabled, the native transcoder is used and JPEG XL slides are not decoded.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/17301"
        }.WithDateDeveloped(2026, 7, 15);

        public static readonly ExperimentalFeature RebalanceWorklistsOnFinalise = new ExperimentalFeature(nameof(RebalanceWorklistsOnFinalise), true)
        {
            Name = "Rebalance Rad Worklists on Report Finalising",
            Description = "When a reporting physician finalises a report and has run out of further studies to report for that study's priority and modality, move one not-yet-started study of the same priority and a shared modality from the most-loaded colleague to the now-idle radiologist. Runs in the background and never blocks report signing. When disabled, finalising a report performs no rebalancing.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/13871"
        }.WithDateDeveloped(2026, 7, 16);

        public static readonly ExperimentalFeature ContinuousWorklistRebalance = new ExperimentalFeature(nameof(ContinuousWorklistRebalance), true)
        {
            Name = "Continuous Worklist Rebalancing (periodic sweep)",
            Description = "Periodically sweeps every organisation with continuous auto-allocation enabled: first places any unreported studies that are still unassigned (e.g. because no radiologist was on shift when they arrived), then tops up each on-shift radiologist towards the workload their remaining shift time and measured reading speed can absorb. Studies that outrank a radiologist's own queued work are offered using the same strictly-higher-priority rule as the rebalance-on-report-finalising path; spare capacity beyond that is filled from unassigned studies of any priority, so no colleague's worklist is disturbed. A few studies at most move to any one radiologist per sweep, and the balance settles over successive sweeps. Complements the rebalance-on-report-finalising path, which only runs when a report is signed. When disabled, no periodic sweep runs and allocation remains purely event-driven.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/13032"
        }.WithDateDeveloped(2026, 8, 26);

        public static readonly ExperimentalFeature PortalShowOnlyFinalReport = new ExperimentalFeature(nameof(PortalShowOnlyFinalReport), true)
        {
            Name = "Portal Show Only Final Report",
            Description = "When an org has OrgSettings.EnableVersionedFinalReports enabled, the Patient and Referrer portals show only the finalised report (the latest final version plus any addenda), and nothing when no final report exists. When disabled, the portals revert to the previous behaviour of showing the latest available report (including preliminary reports).",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15850"
        }.WithDateDeveloped(2026, 7, 16);

        public static readonly ExperimentalFeature AtomicReportSign = new ExperimentalFeature(nameof(AtomicReportSign), true)
        {
            Name = "Atomic Report Sign",
            Description = "Writes the report sign-state in a single transaction with a conditional 'not already signed' guard, so a concurrent double-sign is rejected cleanly. When disabled, the original sign path is used. Report save and the post-sign side-effects (PDF, grid, notifications, gateway, fax) are unaffected either way.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16513"
        }.WithDateDeveloped(2026, 7, 17);

        public static readonly ExperimentalFeature ReportLinkingByStudyDateDifference = new ExperimentalFeature(nameof(ReportLinkingByStudyDateDifference), true)
        {
            Name = "Report linking by study date difference",
            Description = "Changes the 'Report Linking Period (study age in days)' org setting so that a study is eligible for linking based on the difference between its study date and the report's primary study date, rather than how old the study is relative to now. With this enabled, studies can be linked at any age as long as their study dates fall within the configured number of days of each other.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16104"
        }.WithDateDeveloped(2026, 7, 17);

        public static readonly ExperimentalFeature EnhancedAlternatePatientIDConstraints = new ExperimentalFeature(nameof(EnhancedAlternatePatientIDConstraints), true)
        {
            Name = "Enhanced Alternate Patient ID Constraints",
            Description = "Adds per-type 'required' constraints for Alternate Patient IDs and a constraint making Nationality required when a Passport Number is set, and shows a row for each required type by default in the RIS patient form (without pressing '+'). When disabled, these extra constraint options are hidden from Manage > Constraints, are not enforced, and no default rows are seeded.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15014"
        }.WithDateDeveloped(2026, 7, 31);

        public static readonly ExperimentalFeature MoreRISColumnOptions = new ExperimentalFeature(nameof(MoreRISColumnOptions), true)
        {
            Name = "More RIS Worklist Column Options",
            Description = "Levels up the secondary RIS worklists (All Appointments, Incomplete) so every column offered by the primary RIS worklists (Unconfirmed, Protocolling, Registration, Examination) is selectable via the column chooser. Added columns are hidden by default, so default views are unchanged. When disabled, the secondary lists revert to their original column sets.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15846"
        }.WithDateDeveloped(2026, 7, 17);

        public static readonly ExperimentalFeature OrientationCubeArrow = new ExperimentalFeature(nameof(OrientationCubeArrow), true)
        {
            Name = "Orientation Cube Arrow",
            Description = "Enables the arrow on orientation cube for snapping to face for MPR Viewport",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14368"
        }.WithDateDeveloped(2026, 7, 14);

        public static readonly ExperimentalFeature ExamDurationDefaultLock = new ExperimentalFeature(nameof(ExamDurationDefaultLock), true)
        {
            Name = "Exam Duration Default Lock",
            Description = "Enforces the Can Set Non-Default Exam Duration permission: users without it can only save an exam duration equal to the procedure's default duration (when one exists), in the appointment form and the scheduler diary. When disabled, exam durations remain freely editable for all users.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/14834"
        }.WithDateDeveloped(2026, 7, 23);

        public static readonly ExperimentalFeature MultiColumnSortClinicalWorklists = new ExperimentalFeature(nameof(MultiColumnSortClinicalWorklists), true)
        {
            Name = "Multi-Column Sort in Clinical Worklists",
            Description = "Enables multi-column sort (Ctrl+Click, sort badges, and multi-sort restore from saved views) in the RIS, Peer Review and Health Portal Clerical worklists. Teleradiology multi-sort is unaffected and stays enabled. When disabled, these three worklists use single-column sort only.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16108"
        }.WithDateDeveloped(2026, 7, 23);

        public static readonly ExperimentalFeature FixSavingErrorPageInPersistentReport = new ExperimentalFeature(nameof(FixSavingErrorPageInPersistentReport), false)
        {
            Name = "Fix For Saving ErrorPage In PersistentReports",
            Description = "When enabled, Probe the report page first and only render/persist when it succeeds",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16338"
        }.WithDateDeveloped(2026, 7, 24);

        public static readonly ExperimentalFeature InitialReportDateTimeTag = new ExperimentalFeature(nameof(InitialReportDateTimeTag), true)
        {
            Name = "Initial Report Date/Time HL7 Tag",
            Description = "Enables the {InitialReportDateTime} outgoing HL7 tag, which reports the initial/final report's signed date/time (constant across addendums) for use in OBX-14, while {ReportDateTime} (OBR-22) keeps showing the latest report/addendum. When disabled, the tag is left untouched and the initial-report lookup does not run, so the outgoing ORU is identical to before this feature existed.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/17019"
        }.WithDateDeveloped(2026, 7, 24);

        public static readonly ExperimentalFeature GridMeasurement = new ExperimentalFeature(nameof(GridMeasurement), true)
        {
            Name = "Grid Measurement",
            Description = "Shows the grid reference lines measurement tool in the viewer context menu. The tool overlays grid lines over the image, anchored to the image top-left corner, with a configurable spacing in cm. When disabled, the grid tool button is hidden from the context menu.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/17578"
        }.WithDateDeveloped(2026, 7, 23);

        public static readonly ExperimentalFeature PeerReviewEnforceProportionalAllocation = new ExperimentalFeature(nameof(PeerReviewEnforceProportionalAllocation), true)
        {
            Name = "PeerReview Enforce Proportional Allocation",
            Description = "Guarantees every doctor who reported in the period gets at least one report peer reviewed, while higher-volume doctors are reviewed proportionally more.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/12776"
        }.WithDateDeveloped(2026, 7, 24);

        public static readonly ExperimentalFeature UserManualsMultiType = new ExperimentalFeature(nameof(UserManualsMultiType), false)
        {
            Name = "User Manuals Multi-Type Selection",
            Description = "Adds a manual-type dropdown to the user manuals page, driven by a same-origin manifest.json, letting users choose which manual (e.g. main 3Dnet, RIS) to view in addition to the language. When disabled, the page shows the single manual with language selection only.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15505"
        }.WithDateDeveloped(2026, 7, 28);

        public static readonly ExperimentalFeature MultiWindowSnapshot = new ExperimentalFeature(nameof(MultiWindowSnapshot), true)
        {
            Name = "Multi-Window Snapshot",
            Description = "Enable Multi-Window Snapshot in the Viewer",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/17389"
        }.WithDateDeveloped(2026, 7, 29);

        public static readonly ExperimentalFeature PersistentReportsUseStudyOrg = new ExperimentalFeature(nameof(PersistentReportsUseStudyOrg), true)
        {
            Name = "Persistent Reports Use the Study's Org",
            Description = "At report sign time, resolves both the EnablePersistentReports setting and the report template from the org that owns the study (the teleradiology client) rather than the signing physician's org. When disabled, the signer's org is used as before, which for a teleradiology study means the client's template is not found on disk and the persisted PDF silently falls back to the signer org's default template.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16978"
        }.WithDateDeveloped(2026, 7, 30);

        public static readonly ExperimentalFeature StudyPriorAccessInTabsAndDocs = new ExperimentalFeature(nameof(StudyPriorAccessInTabsAndDocs), true)
        {
            Name = "Study Prior Access in Tabs and Documents",
            Description = "Grants access to a study's tabs (GetStudyTabsInfo) and documents (ListStudyAndAppointmentDocs) via the MPI-sibling prior access path: a direct teleradiology allocation, or a prior of a TR-allocated / assigned sibling study in the same MPI. Unlike the folder-permission checks, this path does not require CanAccessFolder. When disabled, both endpoints revert to granting access on folder permission alone.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16614"
        }.WithDateDeveloped(2026, 7, 30);

        /// <summary>
        /// This flag and the next share a false default and are resolved independently of each
        /// other.
        /// </summary>
        public static readonly ExperimentalFeature StrictTypeAssertions = new ExperimentalFeature(nameof(StrictTypeAssertions), false)
        {
            Name = "Strict type assertions",
            Description = "When enabled, DTO type assertion failures throw errors instead of logging. Disable to suppress unexpected runtime errors from null-safety assertions.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15788"
        }.WithDateDeveloped(2026, 8, 4);

        public static readonly ExperimentalFeature ImprovedNullDefaults = new ExperimentalFeature(nameof(ImprovedNullDefaults), false)
        {
            Name = "Improved Null Defaults",
            Description = "When enabled, DTO default factories use null for nullable fields instead of empty strings, and specify all interface fields instead of using unsafe casts to skip them. Disable to revert to legacy defaults.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/15788"
        }.WithDateDeveloped(2026, 8, 4);

        public static readonly ExperimentalFeature KosPublication = new ExperimentalFeature(nameof(KosPublication), false)
        {
            Name = "KOS Publication",
            Description = "Registers the KOS publication post-processing pipeline (IHE XDS-I.b RAD-68) in the Volumizer. Orgs still opt in individually via a post-processing protocol rule for the \"kospublication\" module plus the OrgSettings.IHEConfig configuration. The pipeline is registered at Volumizer startup, so toggling requires a Volumizer restart. Disabled by default while the feature is under multi-PR development.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/17743"
        }.WithDateDeveloped(2026, 8, 10);

        public static readonly ExperimentalFeature IHE = new ExperimentalFeature(nameof(IHE), false)
        {
            Name = "IHE",
            Description = "Shows the Support-only Manage > IHE page: the org's IHE XDS integration configuration (OrgSettings.IHEConfig) and the document consumer/source test tools (ITI-18 query, ITI-43 retrieve, ITI-41/RAD-68 publish). The backing endpoints remain Support-only regardless of the flag. Disabled by default while the feature is under multi-PR development.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/17853"
        }.WithDateDeveloped(2026, 8, 11);

        public static readonly ExperimentalFeature ContextMenuSyncAll = new ExperimentalFeature(nameof(ContextMenuSyncAll), true)
        {
            Name = "Context Menu Sync All Button",
            Description = "Enable the 'Sync All' button in context menu which toggle Pan, Rotate, Zoom, W/L Sync for all viewport",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/17737"
        }.WithDateDeveloped(2026, 8, 14);

        public static readonly ExperimentalFeature StretchedCPRCurveEditing = new ExperimentalFeature(nameof(StretchedCPRCurveEditing), true)
        {
            Name = "Stretched CPR Curve Editing",
            Description = "Show the Manual CPR curve's control points on the stretched CPR viewport so they can be dragged there, and let a double click on the projected centre line enter edit mode.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/12226"
        }.WithDateDeveloped(2026, 8, 20);

        public static readonly ExperimentalFeature WorkingHoursRefreshButton = new ExperimentalFeature(nameof(WorkingHoursRefreshButton), true)
        {
            Name = "WorkingHours Refresh Button",
            Description = "When enabled, Refresh button will be available in the working hours page.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16289"
        }.WithDateDeveloped(2026, 8, 25);

        public static readonly ExperimentalFeature SurfaceUnconfiguredPermissionsInSearch = new ExperimentalFeature(nameof(SurfaceUnconfiguredPermissionsInSearch), true)
        {
            Name = "Surface Unconfigured Permissions in Search",
            Description = "In the advanced permission search's CheckDependencies path, appends requested permissions that are not configured at any layer (at their coded default) for the Users and Folders layers. This fixes SetPermissions silently no-opping when granting a brand-new permission that was never set at any layer. When disabled, reverts to the previous behaviour where such permissions are omitted from the search results (reinstating the no-op).",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/17677"
        }.WithDateDeveloped(2026, 8, 25);

        public static readonly ExperimentalFeature ManufacturerModelNameColumn = new ExperimentalFeature(nameof(ManufacturerModelNameColumn), true)
        {
            Name = "Manufacturer Model Name column",
            Description = "Offers a \"Manufacturer Model Name\" column in the PACS study browser (and its CSV export), showing the distinct ManufacturerModelName (0008,1090) values of the study's series as a \"|\"-delimited list. The column is offered but not shown by default - users opt in via the column chooser. When disabled, the column is not offered and the per-study series lookup that populates it is skipped.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/16292"
        }.WithDateDeveloped(2026, 8, 25);

        public static readonly ExperimentalFeature HPRegistration = new ExperimentalFeature(nameof(HPRegistration), true)
        {
            Name = "HP Option for Entering Registration Mode",
            Description = "Add Hanging Protocol Option for Entering Registration Mode",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/17734/"
        }.WithDateDeveloped(2026, 8, 14);

        public static readonly ExperimentalFeature ReportingPhysFromReportOnSign = new ExperimentalFeature(nameof(ReportingPhysFromReportOnSign), true)
        {
            Name = "Auto-update Reporting Physician on Final Sign",
            Description = "When a primary report is signed as Final, assign the signer as Reporting Physician on every study already linked to that report. When off, the sign still succeeds and the linked studies keep their existing reporting physician.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/17711"
        }.WithDateDeveloped(2026, 9, 4);

        public static readonly ExperimentalFeature PACSTargetMonitoring = new ExperimentalFeature(nameof(PACSTargetMonitoring), true)
        {
            Name = "PACS Target Monitoring",
            Description = "Periodic C-ECHO monitoring of gateway PACS targets: the gateway verifies each target flagged for monitoring and reports the result, shown as a status column in the manage page's PACS targets list. When disabled, the monitoring checkboxes and status column are hidden and the gateway stops echoing and clears its previously reported statuses on its next pass.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/18086"
        }.WithDateDeveloped(2026, 9, 3);

        public static readonly ExperimentalFeature RerenderBlankPersistentReports = new ExperimentalFeature(nameof(RerenderBlankPersistentReports), true)
        {
            Name = "Re-render blank persistent reports",
            Description = "Treats an archived report PDF smaller than 2 KB as blank: a blank render is not archived at sign time, and an already-archived blank PDF is re-rendered and re-archived the next time the report is viewed, downloaded or sent (self-healing the blank reports produced by the report-bundle failure). When disabled, any existing non-empty PDF is served and cached as before.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/18255"
        }.WithDateDeveloped(2026, 9, 4);

        public static readonly ExperimentalFeature HL7TargetMonitoring = new ExperimentalFeature(nameof(HL7TargetMonitoring), true)
        {
            Name = "HL7 Target Monitoring",
            Description = "Periodic TCP connection monitoring of the gateway's outbound HL7 targets (the main HL7 target and, when forwarding is enabled, the forward target): the gateway tests each connection and reports the result, shown as a status block on the gateway's manage form. When disabled, the monitoring checkbox and status block are hidden and the gateway makes no monitoring calls at all.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/18089"
        }.WithDateDeveloped(2026, 9, 4);

        public static readonly ExperimentalFeature GatewayTargetDownNotifications = new ExperimentalFeature(nameof(GatewayTargetDownNotifications), true)
        {
            Name = "Gateway Target Down Notifications",
            Description = "Notifies subscribed users (via the 'Gateway target unreachable' notification type, shown only to admins in their notification settings) when a monitored PACS or HL7 target of a gateway has been continuously unreachable for the gateway's configurable threshold (default 15 minutes), and again once it becomes reachable. When disabled, the settings entry and the threshold field on the gateway form are hidden and no outage state is tracked.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/18091"
        }.WithDateDeveloped(2026, 9, 9);

        /// <summary>
        /// Adding a feature needs only another public static readonly field like this one.
        /// Registration at type initialization rejects a repeated ID, and All's reflection scan
        /// finds the field by its declared type.
        /// </summary>
        public static readonly ExperimentalFeature OrgSwitchAuthenticationCheck = new ExperimentalFeature(nameof(OrgSwitchAuthenticationCheck), true)
        {
            Name = "Organisation switch authentication check",
            Description = "The organisation switch endpoint refuses a user slot the session's login mechanism does not permit: a password session needs a slot with PasswordAuthenticationAllowed, an SSO session needs a slot whose organisation tenant matches the session tenant, and support users are exempt. When disabled, any slot the user holds is accepted as before.",
            WorkItemURL = "https://workitems.example/Products/_workitems/edit/18119"
        }.WithDateDeveloped(2026, 9, 15);

        #endregion Back-Office

        #endregion Experimental Features

        /// <summary>
        /// Assigned only after every feature field above has been initialized, because static
        /// initializers run in declaration order. Until then, RegisterExperimentalFeature locks a
        /// new object on each call.
        /// </summary>
        private static readonly object _allLock = new object();
        /// <summary>
        /// This initializer also runs after the feature fields, so it replaces the list their
        /// registrations built with an empty one. All then refills it by scanning the declared
        /// fields the first time it finds the list empty.
        /// </summary>
        private static List<ExperimentalFeature> _all = new List<ExperimentalFeature>();
    }
}
