using System.Collections.Generic;
using System.IO;
using System.Linq;
using MimeDetective;
using MimeDetective.Definitions;

namespace JaltaVex.Common;

/// <summary>
/// Can now do acceptable MIME types <br/>
/// <code>
///   Service:
///     FileExtensionAcceptable: '*'
///     FileExtensionAcceptable:
///        '.gif': [ 'image/gif' ]
///        '.bmp': [ 'image/x-ms-bmp', 'image/bmp' ]
///        '.txt': [ 'text/plain', 'text/markdown', 'text/x-algol68', 'text/x-org', 'text/x-abc', 'text/rtf' ]
///        '.tif': [ 'image/tiff' ]
///        '.abc': [ 'text/x-abc' ]
///        '.jpeg':[ 'image/jpeg', 'image/jpx' ]
///        '.jpg': [ 'image/jpeg', 'image/jpx' ]
///        '.png': [ 'image/png' ]
///        '.a68': [ 'text/x-algol68' ]
///        '.org': [ 'text/x-org' ]
///        '.ps1': [ 'text/x-powershell' ]
///        '.ps1x':[ 'text/x-powershell' ]
///        '.ps1xml':[ 'text/x-powershell-xml' ]
///
///   Client (Full VA):
///     FileExtensionAcceptable: '*'
///     FileExtensionAcceptable:
///       '.gif': [ 'image/gif' ]
///       '.bmp': [ 'image/x-ms-bmp', 'image/bmp' ]
///       '.txt': [ 'text/plain', 'text/markdown', 'text/x-algol68', 'text/x-org', 'text/x-abc', 'text/rtf' ]
///       '.tif': [ 'image/tiff' ]
///       '.abc': [ 'text/x-abc' ]
///       '.jpeg':[ 'image/jpeg', 'image/jpx' ]
///       '.jpg': [ 'image/jpeg', 'image/jpx' ]
///       '.png': [ 'image/png' ]
///       '.a68': [ 'text/x-algol68' ]
///       '.org': [ 'text/x-org' ]
///       '.ps1': [ 'text/x-powershell' ]
///       '.ps1x':[ 'text/x-powershell' ]
///       '.ps1xml':[ 'text/x-powershell-xml' ]
///       '.mp3':  [ 'audio/mpeg' ]
///       '.mp4':  [ 'video/mp4' ]
///       '.wav':  [ 'audio/wav' ]
///       '.wma':  [ 'audio/x-ms-wma' ]
///       '.pdf':  [ 'application/pdf' ]
///       '.qt':   [ 'video/quicktime' ]
///       '.wmv':  [ 'video/x-ms-wmv' ]
///       '.avi':  [ 'video/vnd.avi', 'video/x-msvideo' ] 
/// </code>
/// </summary>
public static class FileChecker
{
    /// <summary>
    /// Built once with every default definition and shared by all calls.
    /// </summary>
    private static readonly IContentInspector _contentInspector = new ContentInspectorBuilder()
    {
        Definitions = DefaultDefinitions.All()
    }.Build();

    public static bool IsAcceptableType(Stream contentStream, string filename, Dictionary<string, List<string>> acceptableFileTypes)
    {
        // "*" disables checking only when it is the sole key; next to other keys it is treated as
        // an unknown extension.
        if (acceptableFileTypes.Count == 1 && acceptableFileTypes.ContainsKey("*"))
        {
            PlatformLogger.LogWarn($"FCH - checks disabled by configuration, not checking filename: \"{filename}\"");
            return true;
        }

        // The extension is lowercased and keeps its dot, so keys must be lowercase like ".jpg". A
        // name with no extension looks up "".
        var fileExtension = Path.GetExtension(filename).ToLower();
        if (!acceptableFileTypes.ContainsKey(fileExtension))
        {
            PlatformLogger.LogWarn($"FCH - fileExtension not accepted: \"{fileExtension}\"");
            return false;
        }

        var expectedMimeTypes = acceptableFileTypes.TryGet(fileExtension);
        var mimeResults = _contentInspector.Inspect(contentStream);
        // The stream is reset to 0, not to its earlier position, so callers can read the content
        // again; the stream must be seekable.
        contentStream.Position = 0;
        if (mimeResults.IsEmpty)
        {
            // Only .txt files are let through when no type is detected; any other extension with
            // no detection is rejected.
            if (fileExtension == ".txt" && acceptableFileTypes.ContainsKey(".txt"))
            {
                PlatformLogger.LogInfo($"FCH - mimeType not detected, allowing as text. filename \"{filename}\"");
                return true;
            }
            else
            {
                PlatformLogger.LogWarn($"FCH - mimeType not detected, rejecting. filename \"{filename}\"");
                return false;
            }
        }

        var detectedMimeTypes = mimeResults.Select(match => match.Definition.File.MimeType).ToList();
        // One detected type in the list is enough, even if other definitions also matched.
        // Matching is case-sensitive string equality.
        if (!detectedMimeTypes.Any(expectedMimeTypes.Contains))
        {
            PlatformLogger.LogWarn($"FCH - detected mimeType(s) \"{string.Join(", ", detectedMimeTypes)}\" do not match an expectedMimeType \"{string.Join(", ", expectedMimeTypes)}\" for filename \"{filename}\"");
            return false;
        }

        return true;
    }
}
