/*
 * Reads and rewrites an XML settings file made of named config elements, each holding configitem
 * children with name, value and, where present, title and type attributes. The static constructor
 * fixes the file path first, then reads the updateinfo and uploadhttp groups into static
 * properties. Every public method except ConvertToPELMERIAConfig goes through LoadXml, which
 * reparses the file on each call, so nothing is cached between calls. Updates edit the parsed
 * tree, and SaveXml then overwrites the whole file with it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace JaltaVex.Common
{
    public class PELMERIAConfigurationsHolder
    {
        /// <summary>
        /// Full path of the settings file, read by LoadXml and SaveXml on every call, so changing
        /// it redirects all later reads and writes.
        /// </summary>
        public static string ConfigFile { get; set; }
        
        public static string GatewayVersion { get; set; }
        /// <summary>
        /// Filled once during type initialization; it stays null when the file, the group or the
        /// item is missing.
        /// </summary>
        public static string UploadHost { get; set; }
        /// <summary>
        /// These three are also filled once during type initialization; each stays null if the
        /// group or its item is missing.
        /// </summary>
        public static string UpdateUrl { get; set; }
        public static string UpdateInstructionsFilePath { get; set; }
        public static string UpdateFilePath { get; set; }
        
        static PELMERIAConfigurationsHolder()
        {
            // Must be set before the two loaders below, since both read the file through
            // ConfigFile. The file name is appended with no separator, so ConfigPath needs its own
            // trailing one.
            ConfigFile = ConfigHolder.ConfigPath + "Configurations.config";
            GatewayVersion = "B3DVERSIONNUMBERJENKINS";
            // Neither loader throws: failures, including a missing file, are logged and leave the
            // properties null.
            LoadGatewaySoftwareUpdatesInfo();
            UploadHost = GetUploadHost();
        }

        /// <summary>
        /// Returns the named config element's XML, or null when the name is empty or unmatched. A
        /// second config with the same name makes SingleOrDefault throw InvalidOperationException.
        /// </summary>
        public static string GetConfigAsString(string configName)
        {
            #region BOC
            var root = LoadXml();
            if (!string.IsNullOrEmpty(configName))
            {
                var configElement = root.Elements("config").SingleOrDefault(y => ((string)y.Attribute("name")).Equals(configName));
                if (configElement != null)
                {
                    // The match is wrapped in a root element so that ConvertToPELMERIAConfig can
                    // read it back as a document.
                    return "<configurations>" + configElement.ToString() + "</configurations>";
                }
            }
            return null;
            #endregion
        }

        /// <summary>
        /// Parses text shaped like GetConfigAsString's output and maps only its first config
        /// element. Unlike GetConfig, the type attribute isn't read, so Type stays unset on each
        /// item. Empty input or input with no config child gives null.
        /// </summary>
        public static PELMERIAConfig ConvertToPELMERIAConfig(string configAsString)
        {
            if (!string.IsNullOrEmpty(configAsString))
            {
                XElement root = XElement.Load(new StringReader(configAsString));
                var configElement = root.Elements("config").FirstOrDefault();
                if (configElement != null)
                {
                    var config = new PELMERIAConfig
                    {
                        Name = (string)configElement.Attribute("name"),
                        Items = configElement.Elements("configitem").Select(configItem => new PELMERIAConfigItem()
                        {
                            Name = (string)configItem.Attribute("name"),
                            Value = (string)configItem.Attribute("value"),
                            Title = (string)configItem.Attribute("title")
                        }).ToList()
                    };
                    return config;
                }
            }

            return null;
        }

        /// <summary>
        /// Maps the named config with all four item attributes. A missing attribute maps to null,
        /// because the string cast of a null XAttribute yields null.
        /// </summary>
        public static PELMERIAConfig GetConfig(string configName)
        {
            #region BOC
            var root = LoadXml();
            if (!string.IsNullOrEmpty(configName))
            {
                var configElement = root.Elements("config").SingleOrDefault(y => ((string)y.Attribute("name")).Equals(configName));
                if (configElement != null)
                {
                    var config = new PELMERIAConfig
                    {
                        Name = (string)configElement.Attribute("name"),
                        Items = configElement.Elements("configitem").Select(configItem => new PELMERIAConfigItem()
                        {
                            Name = (string)configItem.Attribute("name"),
                            Value = (string)configItem.Attribute("value"),
                            Title = (string)configItem.Attribute("title"),
                            Type = (string)configItem.Attribute("type")
                        }).ToList()
                    };
                    return config;
                }
            }
            return null;
            #endregion
        }

        /// <summary>
        /// Builds an item-name to value map. An empty or unmatched name yields an empty dictionary,
        /// not null, and two items with the same name make Add throw ArgumentException.
        /// </summary>
        public static Dictionary<string, string> GetConfigAsDictionary(string configName)
        {
            var result = new Dictionary<string, string>();
            #region BOC
            var root = LoadXml();
            if (!string.IsNullOrEmpty(configName))
            {
                var configElement = root.Elements("config").SingleOrDefault(y => ((string)y.Attribute("name")).Equals(configName));
                if (configElement != null)
                {
                    foreach (XElement configItem in configElement.Elements("configitem"))
                    {
                        result.Add((string)configItem.Attribute("name"), (string)configItem.Attribute("value"));
                    }
                }
            }
            return result;
            #endregion
        }

        /// <summary>
        /// Lists every config in file order, without the type attribute.
        /// </summary>
        public static List<PELMERIAConfig> GetAllConfigs()
        {
            var configurations = new List<PELMERIAConfig>();
            var root = LoadXml();
            var configurationInfos = root.Elements("config");
            foreach (XElement configurationInfo in configurationInfos)
            {
                configurations.Add(new PELMERIAConfig
                {
                    Name = (string)configurationInfo.Attribute("name"),
                    Items = configurationInfo.Elements("configitem").Select(configItem => new PELMERIAConfigItem()
                    {
                        Name = (string) configItem.Attribute("name"),
                        Value = (string) configItem.Attribute("value"),
                        Title = (string)configItem.Attribute("title")
                    }).ToList()
                });
            }

            return configurations;
        }
        
        /// <summary>
        /// Only items already in the file are changed: entries in values with no matching item are
        /// ignored, and no item is added.
        /// </summary>
        public static bool UpdateConfigs(string configName, List<PELMERIAConfigItem> values)
        {
            var doc = LoadXml();
            if (!string.IsNullOrEmpty(configName))
            {
                foreach (var configItem in doc.Elements("config").SingleOrDefault(y => ((string) y.Attribute("name")).Equals(configName)).Elements("configitem"))
                {
                    // Two entries in values with this name make SingleOrDefault throw, and that
                    // throw happens outside the try.
                    var item = values.SingleOrDefault(y => y.Name.Equals((string)configItem.Attribute("name")));
                    if (item != null)
                    {
                        // An item lacking a value attribute throws here; the error is printed and
                        // the loop moves on to the next item.
                        try
                        {
                            configItem.Attribute("value").SetValue(item.Value);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine(e.Message);
                        }
                    }
                }
            }

            // The file is written back even when nothing matched or configName was empty. The
            // result reports only whether saving worked.
            return SaveXml(doc);
        }

        /// <summary>
        /// Update a config instead by filtering contained items
        /// </summary>
        public static bool UpdateConfig(string configName, Dictionary<string, string> saveEntries)
        {
            var doc = LoadXml();
            if (!string.IsNullOrEmpty(configName))
            {
                // Unlike UpdateConfigs, there is no try around SetValue, so an item without a
                // value attribute throws to the caller before anything is saved.
                foreach (var configItem in doc.Elements("config").SingleOrDefault(y => ((string)y.Attribute("name")).Equals(configName)).Elements("configitem"))
                {
                    var key = (string)configItem.Attribute("name");
                    if (saveEntries.ContainsKey(key))
                    {
                        configItem.Attribute("value").SetValue(saveEntries[key]);
                    }
                }
            }

            return SaveXml(doc);
        }
        
        /// <summary>
        /// Stores supplied key/value to referenced config in xml
        /// If key doesn't exist, config will stay unmodified
        /// </summary>
        public static bool UpdateConfigItem(string configName, string key, string value)
        {
            var doc = LoadXml();
            if (!string.IsNullOrEmpty(configName))
            {
                foreach (var configItem in doc.Elements("config").SingleOrDefault(y => ((string)y.Attribute("name")).Equals(configName)).Elements("configitem"))
                {
                    if ((string) configItem.Attribute("name") == key)
                    {
                        configItem.Attribute("value").SetValue(value);
                        // Stops at the first match, so if two items share this key only the first
                        // one is changed.
                        break;
                    }
                }
            }

            // Saved whether or not the key matched.
            return SaveXml(doc);
        }

        private static void LoadGatewaySoftwareUpdatesInfo()
        {
            try
            {
                var swUpdatesFilenameAndPath = GetConfig("updateinfo");
                // The ?. only covers a missing updateinfo group. A missing item makes
                // SingleOrDefault return null and .Value throw, which the catch logs. Example: if
                // UpdateFilePath is absent, UpdateInstructionsFilePath is set, but UpdateFilePath
                // and UpdateUrl stay null.
                UpdateInstructionsFilePath = swUpdatesFilenameAndPath?.Items.SingleOrDefault(y => y.Name.Equals("UpdateInstructionsFilePath")).Value;
                UpdateFilePath = swUpdatesFilenameAndPath?.Items.SingleOrDefault(y => y.Name.Equals("UpdateFilePath")).Value;
                UpdateUrl = swUpdatesFilenameAndPath?.Items.SingleOrDefault(y => y.Name.Equals("UpdateUrl")).Value;
            }
            catch (Exception e)
            {
                PlatformLogger.Log(e);
            }
        }

        private static string GetUploadHost()
        {
            try
            {
                var uploadhttp = GetConfig("uploadhttp");
                // Same pattern as above: a missing group gives null directly, while a missing
                // RemoteHost item throws, is logged, and ends at the null below.
                return uploadhttp?.Items.SingleOrDefault(y => y.Name.Equals("RemoteHost")).Value;
            }
            catch (Exception e)
            {
                PlatformLogger.Log(e);
            }
            return null;
        }

        private static XElement LoadXml()
        {
            try
            {
                return XElement.Load(ConfigFile);
            }
            catch (Exception e)
            {
                PlatformLogger.Log(LogLevel.Error, "No config file found/loaded - Reason - " + e.Message);
            }
            // Callers get null when the file is missing or not well-formed XML.
            return null;
        }

        private static bool SaveXml(XElement xml)
        {
            try
            {
                // Overwrites the whole file with the edited tree.
                xml.Save(ConfigFile);
                return true;
            }
            catch (Exception e)
            {
                PlatformLogger.Log(LogLevel.Error, "Unable to save xml - Error:" + e.Message);
            }

            // Reached after a failed write, which is logged rather than thrown.
            return false;
        }
    }

}
