/*
 * Holds one configuration file's path and its parsed XML, used in the tracking report's
 * ConfigFiles list.
 */
using System.Xml.Linq;

namespace JaltaVex.CloudUpdater.DTOs;

public class ConfigFileDto
{
    public string FilePath { get; set; }
    public XDocument FileContents { get; set; }
}
