/*
 * Maps a language tag to one of a fixed list of culture codes, falling back to "en-gb", then loads
 * that culture's resource strings into a dictionary keyed by resource name.
 */
using JaltaVex.StringLocalization.Resources;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace JaltaVex.StringLocalization
{
    /// <summary>
    /// Helper class to get the localized string resources for a language
    /// </summary>
    public static class LocalizationHelper
    {
        /// <summary>
        /// Entries are lowercase because the input tag is lowercased before matching; "lt" and "sr"
        /// have no region part.
        /// </summary>
        private static readonly List<string> supportedCultures = new List<string>() {
            "en-gb",
            "en-us",
            "de-de",
            "fr-fr",
            "es-es",
            "it-it",
            "el-gr",
            "pl-pl",
            "ro-ro",
            "uk-ua",
            "ru-ru",
            "pt-pt",
            "lt",
            "ka-ge",
            "hu-hu",
            "sr",
            "tr-tr",
            "hr-hr"
        };

        /// <summary>
        /// Gets the correct translation based on the language tag
        /// </summary>
        /// <param name="languageTag">the language to get</param>
        /// <returns>The localized strings for <paramref name="languageTag"/></returns>
        public static Dictionary<string, string> GetResource(string languageTag)
        {
            string culture = null;

            if (languageTag != null)
            {
                languageTag = languageTag.ToLower();

                if (supportedCultures.Contains(languageTag))
                {
                    culture = languageTag;
                }
                else
                {
                    // A bare language matches the first entry in list order, so "de" gives "de-de"
                    // and "en" gives "en-gb"; Find returns null when nothing matches.
                    culture = supportedCultures.Find((langCode) => langCode.StartsWith(languageTag + "-"));
                }
            }

            // Null, empty and unmatched tags all end here, so "sr-latn" becomes "en-gb".
            if (string.IsNullOrEmpty(culture))
            {
                culture = "en-gb";
            }
            CultureInfo ci = new CultureInfo(culture);

            // Both flags let the resource set be loaded if needed and fall back to parent
            // cultures.
            return LocStrings.ResourceManager
                .GetResourceSet(ci, true, true)
                .Cast<DictionaryEntry>()
                .ToDictionary(r => r.Key.ToString(), r => r.Value.ToString());
        }
    }
}
