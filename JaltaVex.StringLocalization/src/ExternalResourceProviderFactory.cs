using System;
using System.Web;
using System.Web.Compilation;
using System.Web.Hosting;

namespace JaltaVex.StringLocalization
{
/// <summary>
/// The factory for the resource provider. The provider is used to populate a custom string
/// table with localzed strings.
/// </summary>
public class ExternalResourceProviderFactory : ResourceProviderFactory {

    #region ResourceProviderFactory Members
    #region Public Methods
    /// <summary>
    /// Each call builds a new GlobalExternalResourceProvider for the given class key, and the
    /// factory itself caches nothing.
    /// </summary>
    public override IResourceProvider CreateGlobalResourceProvider ( string classKey ) {
        return new GlobalExternalResourceProvider( classKey );
    }
    /// <summary>
    /// Only global resources are served. Any request for page-local resources throws
    /// NotSupportedException.
    /// </summary>
    public override IResourceProvider CreateLocalResourceProvider ( string virtualPath ) {
        throw new NotSupportedException ( string.Format ( System.Threading.Thread.CurrentThread.CurrentUICulture, "Provider_LocalResourcesNotSupported",
            "ExternalResourceProviderFactory" ) );
    }
    #endregion Public Methods
    #endregion ResourceProviderFactory Members
}
}
