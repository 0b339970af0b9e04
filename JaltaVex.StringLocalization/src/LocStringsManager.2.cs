/*
 * Looks up localized strings through one static resource provider, which Initialize creates for
 * the "Resources.LocStrings" resource set and which every thread then shares. Both GetLocString
 * overloads pass only the key and a culture to GetLocStringAux, so the comments argument has no
 * effect. Lookups return null before Initialize runs, when the stored object is not a string, or
 * when the provider throws.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using System.Web;
using System.Web.Compilation;

namespace JaltaVex.StringLocalization
{
    public class LocStringsManager
    {
        private static IResourceProvider _resourceProvider;
        private static bool _IsInitialized = false;

        public static void Initialize()
        {
            _resourceProvider = new ExternalResourceProviderFactory()
                .CreateGlobalResourceProvider("JaltaVex.StringLocalization|Resources.LocStrings");
            _IsInitialized = true;
        }

        public static bool IsInitialized => _IsInitialized;

        public static string GetLocString(string key, string comments)
        {
            // The culture comes from the calling thread's UI culture, so each thread can get a
            // different language.
            return GetLocStringAux(key, Thread.CurrentThread.CurrentUICulture);
        }

        /// <summary>
        /// Get the loc string with specified culture.
        /// </summary>
        public static string GetLocString(string key, string comments, CultureInfo culture)
        {
            return GetLocStringAux(key, culture);
        }

        private static string GetLocStringAux(string key, CultureInfo culture)
        {
            string retVal = null;
            try
            {
                if (_IsInitialized)
                    if (_resourceProvider != null)
                        retVal = _resourceProvider.GetObject(key, culture) as string;
            }
            catch (Exception ex)
            {
                // The exception is only traced, so callers get null instead of an exception.
                Debug.WriteLine(ex);
            }
            return retVal;
        }
    }
}
