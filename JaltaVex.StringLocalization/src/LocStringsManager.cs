/*
 * Gives static lookup of localized strings by key: Initialize creates a global resource provider
 * once, and each GetLocString overload passes a key and culture to one shared lookup. Until
 * Initialize runs, or whenever a lookup throws, the result is null rather than an exception.
 */
using System;
using System.Globalization;
using System.Web.Compilation;
using System.Threading;

namespace JaltaVex.StringLocalization {

public class LocStringsManager {

    private static IResourceProvider _resourceProvider;
    private static bool _IsInitialized = false;

    public static void Initialize() {
        // Use a custom provider.
        _resourceProvider = new ExternalResourceProviderFactory().CreateGlobalResourceProvider( "JaltaVex.StringLocalization|Resources.LocStrings" );
        _IsInitialized = true;
    }

    public static bool IsInitialized { get { return _IsInitialized; } }

    public static string GetLocString(string key, string comments) {
        // Uses the calling thread's UI culture, so results follow whatever culture the current
        // request or thread has set.
        return GetLocStringAux(key, Thread.CurrentThread.CurrentUICulture);
    }   
   
    // use it to get string(s) for other language than curretn
    public static string GetLocString(string key, string comments, CultureInfo culture) {
        return GetLocStringAux(key, culture);
    }

    private static string GetLocStringAux( string key, CultureInfo culture ) {
        string locStr = null;
        try {
            if (_IsInitialized && _resourceProvider != null) {
                // The "as" cast turns a non-string resource value into null instead of throwing.
                locStr = _resourceProvider.GetObject(key, culture) as string;
            }
        } catch (Exception) { }

        return locStr;
    }
}
}
