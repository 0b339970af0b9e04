using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using JaltaVex.StringLocalization.Resources;

namespace JaltaVex.StringLocalization
{

public static class LocalizationHelper
{
    private static readonly List<string> supportedCultures = new List<string>{ "en-gb", "en-us", "de-de", "fr-fr", "es-es", "it-it", "el-gr", "pl-pl", "ro-ro", "uk-ua", "ru-ru", "pt-pt", "lt", "ka-ge", "hu-hu", "sr", "tr-tr", "hr-hr" };


    /// <summary>
    /// It returns a dictionary with all resources from the resources file related to the given locale tag.
    /// </summary>
    /// <param name="languageTag">The ISO 639-1 language code of the requested localized resources</param>
    public static Dictionary<string, string> GetResource ( string languageTag )
    {
        // Check for supported culture
        string normalizedTag = null;
        if ( languageTag != null )
        {
            // The list entries are lowercase and Contains compares exactly, so lowercasing lets
            // "en-GB" match "en-gb".
            languageTag = languageTag.ToLower();
           
            if ( supportedCultures.Contains( languageTag ) )
            {
                normalizedTag = languageTag;
            }
            else
            {
                // A bare language code takes the first entry with that prefix, so list order
                // decides: "en" gives "en-gb", not "en-us".
                normalizedTag = supportedCultures.Find( langCode => langCode.StartsWith( languageTag + "-" ) );
            }
        }
        //
        // If culture is not supported, fallback to en-gb
        if ( string.IsNullOrEmpty( normalizedTag ) )
        {
            normalizedTag = "en-gb";
        }

        CultureInfo requestedCultureInfo = new CultureInfo( normalizedTag );
        // Because tryParents is set, a culture without its own resources yields its parent's set
        // instead.
        return LocStrings.ResourceManager.GetResourceSet(requestedCultureInfo, true, true).Cast<System.Collections.DictionaryEntry>().ToDictionary( r => r.Key.ToString(), r => r.Value.ToString() );
    }
}

}
