/*
 * Merges assembly-binding redirects from .AssemblyBindings files into the matching service config
 * files. ApplyAllAssemblyBindings gathers the configured service folders and any gateway release
 * folders, FindBindingFiles searches them recursively, and each file found goes to
 * UpdateAssemblyBindings with its target config path. The merge swaps the assemblyBinding elements
 * under /configuration/runtime for those in the bindings file and reuses the surrounding
 * whitespace, so the file keeps its indentation. All file access goes through the injected
 * IFileSystem. A failure on one file is logged as a warning and the loop goes on to the next.
 */
using System;
using System.Collections.Generic;
using System.IO.Abstractions;
using System.Linq;
using System.Xml;
using JaltaVex.CloudUpdater.Services.Interfaces;

namespace JaltaVex.CloudUpdater.Services
{
  public class ConfigWriter : IConfigWriter
  {
    private const string AssemblyBindingsSearchPattern = "*.AssemblyBindings";
    /// <summary>
    /// Compared case-insensitively with the bindings file name; a match targets Web.config in the
    /// same folder instead of an exe config.
    /// </summary>
    private const string WebConfigName = "Web";

    private readonly IConfigProvider _configProvider;
    private readonly IFileSystem _fileSystem;
    private readonly ICloudUpdaterLogger _logger;

    public ConfigWriter(IConfigProvider configProvider, IFileSystem fileSystem, ICloudUpdaterLogger logger)
    {
      _configProvider = configProvider ?? throw new ArgumentNullException(nameof(configProvider));
      _fileSystem = fileSystem ?? throw new ArgumentNullException(nameof(fileSystem));
      _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    public void ApplyAllAssemblyBindings(IEnumerable<string> gatewayReleaseDirectories)
    {
      // Each .AssemblyBindings file has the same name as the exe it belongs to, or "Web" for Web.config.
      // A missing exe config is only created when the exe is present; a missing Web.config is skipped.
      var searchFolders = new[]
                          {
                            _configProvider.IISDirectory,
                            _configProvider.RENDirectory,
                            _configProvider.VolumizerDirectory,
                            _configProvider.MSIDirectory,
                            _configProvider.CMDirectory,
                            _configProvider.HTML5Directory,
                            _configProvider.PatientPortalDirectory,
                            _configProvider.ReferrerPortalDirectory,
                            _configProvider.OOConverterDirectory
                          }.Concat(gatewayReleaseDirectories ?? Enumerable.Empty<string>());

      // FindBindingFiles returns full, deduplicated paths, so a file under two listed folders (one
      // nested in the other) is applied only once.
      foreach (var bindingFile in FindBindingFiles(searchFolders))
      {
        var configName = _fileSystem.Path.GetFileNameWithoutExtension(bindingFile);
        var isWebConfig = string.Equals(configName, WebConfigName, StringComparison.OrdinalIgnoreCase);
        var bindingDirectory = _fileSystem.Path.GetDirectoryName(bindingFile);
        // For example, C:\Svc\Foo.AssemblyBindings targets C:\Svc\Foo.exe.config, and
        // C:\Svc\web.AssemblyBindings targets C:\Svc\Web.config.
        var configPath = _fileSystem.Path.Combine(bindingDirectory, isWebConfig ? "Web.config" : $"{configName}.exe.config");
        var exePath = _fileSystem.Path.Combine(bindingDirectory, $"{configName}.exe");
        // Always false for Web.config; for an exe config it is true only when Foo.exe sits next to
        // the bindings file.
        var createIfMissing = !isWebConfig && _fileSystem.File.Exists(exePath);

        try
        {
          UpdateAssemblyBindings(configPath, bindingFile, createIfMissing);
        }
        catch (Exception exception)
        {
          // Continue with the remaining service configs.
          _logger.LogWarn($"URT - Could not apply {bindingFile} to {configPath}", exception);
        }
      }
    }

    /// <summary>
    /// This public overload never creates a missing config. It returns true only when the config
    /// file was written.
    /// </summary>
    public bool UpdateAssemblyBindings(string configPath, string bindingsPath)
    {
      return UpdateAssemblyBindings(configPath, bindingsPath, false);
    }

    private List<string> FindBindingFiles(IEnumerable<string> folders)
    {
      var bindingFiles = new List<string>();
      var seenFiles = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

      // Null or empty entries, the "#" value and folders that don't exist are dropped before
      // searching. Folders are searched in the order given.
      foreach (var folder in folders.Where(folder => !string.IsNullOrEmpty(folder) &&
                                                     folder != "#" &&
                                                     _fileSystem.Directory.Exists(folder)))
      {
        try
        {
          // EnumerateFiles is lazy, so ToList runs the whole recursive walk inside the try. An
          // access error anywhere under the folder is caught here, and that folder's results are
          // dropped.
          var files = _fileSystem.Directory
            .EnumerateFiles(folder, AssemblyBindingsSearchPattern, System.IO.SearchOption.AllDirectories)
            .ToList();

          foreach (var file in files)
          {
            var fullName = _fileSystem.Path.GetFullPath(file);
            // The set ignores case, so a path already seen under different casing is skipped too.
            if (!seenFiles.Add(fullName))
            {
              continue;
            }

            bindingFiles.Add(fullName);
          }
        }
        catch (Exception exception)
        {
          // Skip folders that cannot be read and continue searching others.
          _logger.LogWarn($"URT - Could not search {folder} for AssemblyBindings files", exception);
        }
      }

      return bindingFiles;
    }

    /// <summary>
    /// Returns true when the config was created or rewritten, and false when it was skipped or
    /// already matched the bindings.
    /// </summary>
    private bool UpdateAssemblyBindings(string configPath, string bindingFile, bool createIfMissing)
    {
      // Missing exe config files can be created with just the runtime section from the
      // .AssemblyBindings file. A missing Web.config is skipped rather than created.
      if (!_fileSystem.File.Exists(configPath))
      {
        if (!createIfMissing)
        {
          _logger.LogInfo($"URT - Skipping {bindingFile}: {configPath} is missing, and is only created for an exe that is present");
          return false;
        }

        _logger.LogInfo($"URT - Creating config with the runtime only: {configPath}");
        // The bindings file is copied byte for byte, so the new config holds exactly what the
        // bindings file holds. Copy does not overwrite, and the target was just checked to be
        // absent.
        _fileSystem.File.Copy(bindingFile, configPath);
        return true;
      }

      var config = LoadXml(configPath);
      var bindings = LoadXml(bindingFile);
      var bindingRuntime = bindings.SelectSingleNode("/configuration/runtime");
      var configRuntime = config.SelectSingleNode("/configuration/runtime");

      // Existing runtime/assemblyBinding children are replaced wholesale.
      var newBindings = bindingRuntime.ChildNodes.Cast<XmlNode>()
                                      .Where(IsAssemblyBinding)
                                      .ToList();

      if (configRuntime == null)
      {
        if (!newBindings.Any())
        {
          _logger.LogInfo($"URT - No redirects for config: {configPath}. Skipping.");
          return false;
        }

        _logger.LogInfo($"URT - Adding runtime for config: {configPath}");
        var configuration = config.SelectSingleNode("/configuration");
        // A node from another XmlDocument must be imported (deep copy) before it can be inserted.
        // This brings the whole runtime element across, including any children that are not
        // assemblyBinding.
        var importedRuntime = config.ImportNode(bindingRuntime, true);
        AppendIndented(config, configuration, new[] { importedRuntime });
      }
      else
      {
        var oldBindings = configRuntime.ChildNodes.Cast<XmlNode>()
                                       .Where(IsAssemblyBinding)
                                       .ToList();

        // The lists hold only elements, so whitespace between bindings is ignored. Any change
        // inside an element's markup counts as a change. Two empty lists compare equal and skip
        // the save.
        if (string.Concat(oldBindings.Select(binding => binding.OuterXml)) == string.Concat(newBindings.Select(binding => binding.OuterXml)))
        {
          _logger.LogInfo($"URT - Runtime for config: {configPath} has not changed. Skipping.");
          return false;
        }

        _logger.LogInfo($"URT - Updating runtime for config: {configPath}");
        var replacementBindings = newBindings.Select(binding => config.ImportNode(binding, true)).ToList();
        ReplaceAssemblyBindings(config, configRuntime, oldBindings, replacementBindings);
      }

      SaveXml(config, configPath);
      return true;
    }

    /// <summary>
    /// Inserts each new binding, followed by the child indent, before the first old binding, then
    /// removes each old binding with the whitespace just before it. Trace: children [ws, A, wsEnd]
    /// and new [B] give [ws, B, ws, A, wsEnd], then [ws, B, wsEnd].
    /// </summary>
    private static void ReplaceAssemblyBindings(
      XmlDocument config,
      XmlNode runtimeNode,
      List<XmlNode> oldBindings,
      List<XmlNode> newBindings)
    {
      // With no old binding to anchor on, the new ones go at the end of runtime instead.
      if (!oldBindings.Any())
      {
        AppendIndented(config, runtimeNode, newBindings);
        return;
      }

      var indent = GetChildIndent(runtimeNode);
      var firstOldBinding = oldBindings[0];
      foreach (var newBinding in newBindings)
      {
        runtimeNode.InsertBefore(newBinding, firstOldBinding);
        if (indent != null)
        {
          runtimeNode.InsertBefore(config.CreateWhitespace(indent), firstOldBinding);
        }
      }

      foreach (var oldBinding in oldBindings)
      {
        var previousNode = oldBinding.PreviousSibling;
        if (IsWhitespace(previousNode))
        {
          runtimeNode.RemoveChild(previousNode);
        }

        runtimeNode.RemoveChild(oldBinding);
      }
    }

    /// <summary>
    /// Inserts the nodes before the parent's trailing whitespace, so they land above the closing
    /// tag's line. If there is none, InsertBefore with a null reference appends at the end. The
    /// indent is the one before the first existing element, or else the trailing whitespace plus
    /// two spaces, e.g. "\n" becomes "\n  ". With neither, no whitespace is added.
    /// </summary>
    private static void AppendIndented(XmlDocument config, XmlNode parent, IEnumerable<XmlNode> nodes)
    {
      var whitespaceBeforeEnd = IsWhitespace(parent.LastChild) ? parent.LastChild : null;
      var childIndent = GetChildIndent(parent);
      var endIndent = whitespaceBeforeEnd == null ? null : whitespaceBeforeEnd.Value + "  ";
      childIndent = childIndent ?? endIndent;
      var indent = childIndent;

      foreach (var node in nodes)
      {
        if (indent != null)
        {
          parent.InsertBefore(config.CreateWhitespace(indent), whitespaceBeforeEnd);
        }

        parent.InsertBefore(node, whitespaceBeforeEnd);
      }
    }

    /// <summary>
    /// Returns the whitespace text just before the first element child, or null when there is no
    /// element or nothing but markup precedes it.
    /// </summary>
    private static string GetChildIndent(XmlNode parent)
    {
      var firstChild = parent.ChildNodes.Cast<XmlNode>()
                             .FirstOrDefault(node => node.NodeType == XmlNodeType.Element);
      var whitespace = firstChild?.PreviousSibling;
      return IsWhitespace(whitespace) ? whitespace.Value : null;
    }

    private static bool IsWhitespace(XmlNode node)
    {
      return node != null &&
             (node.NodeType == XmlNodeType.Whitespace || node.NodeType == XmlNodeType.SignificantWhitespace);
    }

    private static bool IsAssemblyBinding(XmlNode node)
    {
      return node.NodeType == XmlNodeType.Element &&
             node.LocalName == "assemblyBinding";
    }

    private XmlDocument LoadXml(string path)
    {
      // Whitespace nodes must be kept: the indentation helpers read them, and without them a save
      // would reformat the whole file.
      var document = new XmlDocument { PreserveWhitespace = true };
      // The bytes are read through the abstraction and parsed from memory, and the XML reader
      // detects the encoding from the bytes.
      using (var stream = new System.IO.MemoryStream(_fileSystem.File.ReadAllBytes(path)))
      {
        document.Load(stream);
      }
      return document;
    }

    private void SaveXml(XmlDocument document, string path)
    {
      using (var stream = new System.IO.MemoryStream())
      {
        // The document is serialised to memory first, then written through the abstraction in one
        // call that replaces the whole file.
        document.Save(stream);
        _fileSystem.File.WriteAllBytes(path, stream.ToArray());
      }
    }
  }
}
