/*
 * Gathers the application's .config files and returns redacted copies of them. RetrieveConfigs
 * walks the paths from GetConfigFilePaths, loads each one through the document loader and passes
 * it to SanitiseConfig before wrapping it in a ConfigFileDto. The config provider drives all
 * filtering: it supplies the base directory, the file names to exclude, the top-level sections to
 * keep, and the keys to preserve or blank.
 */
using JaltaVex.CloudUpdater.DTOs;
using JaltaVex.CloudUpdater.Services.Interfaces;
using JaltaVex.Common;
using IConfigProvider = JaltaVex.CloudUpdater.Services.Interfaces.IConfigProvider;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Abstractions;
using System.Linq;
using System.Xml.Linq;

namespace JaltaVex.CloudUpdater.Services
{
    public partial class ConfigRetrievalService : IConfigRetrievalService
    {
        private readonly IFileSystem _fileSystem;
        private readonly IDocumentLoader<XDocument> _loader;
        private readonly ICloudUpdaterLogger _logger;
        private readonly IConfigProvider _configProvider;

        public ConfigRetrievalService(IFileSystem fileSystemService, ICloudUpdaterLogger cloudUpdaterLogger, IDocumentLoader<XDocument> xmlDocumentLoader,
            IConfigProvider configProvider)
        {
            _fileSystem = fileSystemService ?? throw new ArgumentNullException(nameof(fileSystemService));
            _logger = cloudUpdaterLogger ?? throw new ArgumentNullException(nameof(cloudUpdaterLogger));
            _loader = xmlDocumentLoader ?? throw new ArgumentNullException(nameof(xmlDocumentLoader));
            _configProvider = configProvider ?? throw new ArgumentNullException(nameof(configProvider));
        }

        public List<ConfigFileDto> RetrieveConfigs()
        {
            var result = new List<ConfigFileDto>();
            // Holds the last path assigned so the catch block can name it; an error raised while
            // enumerating the next path still reports the previous file.
            var currentFile = "";
            try
            {
                var configFilePaths = GetConfigFilePaths();
                foreach (var file in configFilePaths)
                {
                    currentFile = file;

                    var doc = _loader.Load(file);
                    if (doc.Root == null)
                    {
                        _logger.LogWarn($"CUP - {file} has no root element and will be skipped.");
                        continue;
                    }

                    var sanitisedXDocument = SanitiseConfig(doc);

                    var configFileDto = new ConfigFileDto
                    {
                        FileContents = sanitisedXDocument,
                        FilePath = file
                    };

                    result.Add(configFileDto);
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the whole loop, but files already added are still returned,
                // so the caller may receive a partial list or an empty one.
                if(!String.IsNullOrEmpty(currentFile))
                {
                    _logger.LogWarn("Exception occured in file: " + currentFile);
                }
                _logger.LogError(ex);
            }

            return result;
        }

        /// <summary>
        /// Redact any sensitive information in the config
        /// </summary>
        private XDocument SanitiseConfig(XDocument document)
        {
            // Works on a deep copy so the loaded document is left unchanged, and strips comments
            // at every depth of that copy.
            var sanitisedXDocument = new XDocument(document);
            sanitisedXDocument.DescendantNodes().OfType<XComment>().Remove();

            // locate all sections that need to be preserved
            foreach (var element in sanitisedXDocument.Root.Elements().ToList())
            {
                // The ToList snapshot lets sections be removed during the loop. A top-level
                // section is kept when its local name contains any preserve entry, ignoring case;
                // for example, an entry "settings" would keep both appSettings and
                // applicationSettings. Every other section is removed whole.
                if (!_configProvider.ConfigSectionsToPreserve.Any(p => element.Name.LocalName.Contains(p, StringComparison.OrdinalIgnoreCase)))
                {
                    element.Remove();
                    continue;
                }

                // redact all sensitive member values within sections such as add, appSettings etc
                foreach (var settingElement in element.Elements().ToList())
                {
                    // Only direct children of a kept section are checked, matched by their key
                    // attribute; an element without one is treated as having an empty key.
                    var configKeyToMatch = settingElement.Attribute("key")?.Value ?? String.Empty;

                    // if the value should be preserved, continue with the next config item.
                    if (_configProvider.ConfigKeysToPreserve.Any(allowedConfigKey => configKeyToMatch.Contains(allowedConfigKey, StringComparison.OrdinalIgnoreCase)))
                    {
                        // Preserve entries win over redact entries, so a key that matches both
                        // lists keeps its value.
                        continue;
                    }

                    // clear the value attribute if key match is found to be sensitive and should be redacted
                    if (_configProvider.ConfigKeysToRedact.Any(sensitiveConfigOption => configKeyToMatch.Contains(sensitiveConfigOption, StringComparison.OrdinalIgnoreCase)))
                    {
                        // Redaction blanks the value attribute but keeps the element and its key,
                        // so the output still shows which settings exist.
                        var valueAttribute = settingElement.Attribute("value");
                        if (valueAttribute != null)
                        {
                            valueAttribute.Value = "";
                        }
                    }
                }
            }

            return sanitisedXDocument;
        }

        private IEnumerable<string> GetConfigFilePaths()
        {
            // The sequence is lazy, so files are enumerated and filtered as RetrieveConfigs
            // iterates. Names ending in .dll.config are dropped by a case-sensitive match, and the
            // exclusion list is checked against the bare file name.
            return 
                EnumerateCandidateConfigFiles()
                .Where(file => !file.EndsWith(".dll.config"))
                .Where(file => !_configProvider.ConfigsToExclude.Contains(_fileSystem.Path.GetFileName(file)));
        }

        private string Join(string folder) => _fileSystem.Path.Combine(_configProvider.SystemDirectory, folder);

        /// <summary>
        /// Searches the folder and all its subfolders for files with the .config extension.
        /// </summary>
        private IEnumerable<string> Enumerate(string folder) =>
            _fileSystem.Directory.EnumerateFiles(folder, "*.config", SearchOption.AllDirectories);
    }
}
