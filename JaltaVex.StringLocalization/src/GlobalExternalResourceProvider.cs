/*
 * Implements the ASP.NET IResourceProvider for global resources by loading the assembly named in
 * the class key and building a ResourceManager over it. GetObject looks up a key for the given
 * culture, or for the current UI culture when none is given. ResourceReader exposes the current UI
 * culture's resource set through a small reader wrapper.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Web.Compilation;

namespace JaltaVex.StringLocalization
{
/// <summary>
/// Serves global resources from the resource set that the class key names, as
/// "assembly name|resource base name" (the base name relative to the assembly's name).
/// </summary>
public class GlobalExternalResourceProvider : IResourceProvider {

    private readonly ResourceManager _resourceManager;

    public GlobalExternalResourceProvider ( string classKey ) {
        // A key "Asm|Strings" loads assembly Asm and reads base name "Asm.Strings". A key without
        // '|' makes parts[1] throw IndexOutOfRangeException.
        string[] parts = classKey.Split( '|' );
        Assembly assembly = Assembly.Load( parts[0] );
        _resourceManager = new ResourceManager( parts[0] + "." + parts[1], assembly );
    }

    public object GetObject ( string resourceKey, CultureInfo culture ) {
        return _resourceManager.GetObject( resourceKey, culture ?? CultureInfo.CurrentUICulture );
    }

    public IResourceReader ResourceReader {
        // Because createIfNotExists and tryParents are both true, a culture with no resources
        // falls back along its parent cultures to the neutral set.
        get { return new ResourceSetReader( _resourceManager.GetResourceSet( CultureInfo.CurrentUICulture, true, true ) ); }
    }

    private sealed class ResourceSetReader : IResourceReader {
        private readonly ResourceSet _set;
        public ResourceSetReader ( ResourceSet set ) { _set = set; }
        public System.Collections.IDictionaryEnumerator GetEnumerator () { return _set.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator () { return GetEnumerator(); }
        public void Close () { }
        public void Dispose () { }
    }
}
}
