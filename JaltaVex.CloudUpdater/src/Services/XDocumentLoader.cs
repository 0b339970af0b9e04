/*
 * Loads an XML file from a path into an XDocument via XDocument.Load.
 */
using System.Xml.Linq;
using JaltaVex.CloudUpdater.Services.Interfaces;

namespace JaltaVex.CloudUpdater.Services;

public class XDocumentLoader : IDocumentLoader<XDocument>
{
    public XDocument Load(string path)
    {
        return XDocument.Load(path);
    }
}
