using System;
using System.Collections.ObjectModel;
using System.Linq;

namespace JaltaVex.Common
{
    /// <summary>
    /// Wraps a normalized list of modality codes; the codes are trimmed and uppercased once here,
    /// so every sort and filter below compares uppercase codes.
    /// </summary>
    public class Modalities
    {
        /// <summary>
        /// Any code not in this list is dropped by ParseKnownModalities, so a new modality must be
        /// added here before it can survive parsing.
        /// </summary>
        public static readonly ReadOnlyCollection<string> KNOWN_MODALITIES = new ReadOnlyCollection<string>(new[]
        {
            "CT", "PT", "MR", "US", "CR", "MG", "NM", "DX", "OT", "XA", "XR", "XC", "RF", "DR", "DS", "SR", "OCT",
            "PX", "ECG", "ES", "IO", "AR", "AS", "ASMT", "AU", "BDUS", "BI", "BMD", "CD", "CF", "CP", "CS", "DD",
            "DF", "DG", "DM", "DOC", "EC", "EPS", "FA", "FID", "FS", "GM", "HC", "HD", "IOL", "IVOCT", "IVUS", "KER",
            "KO", "LEN", "LP", "LS", "MA", "MS", "OAM", "OP", "OPM", "OPR", "OPT", "OPV", "OSS", "PLAN", "PR", "REG",
            "RESP", "RG", "RTDOSE", "RTIMAGE", "RTPLAN", "RTRECORD", "RTSTRUCT", "RWV", "SEG", "SM", "SMR", "SRF",
            "ST", "STAIN", "TG", "VA", "VF"
        });
        public static readonly ReadOnlyCollection<string> XRAY_MODALITIES =
            new ReadOnlyCollection<string>(new[] {"CR", "DR", "XR", "DX"});

        /// <summary>
        /// List of preferential images modalities used for project Thumbnails.
        /// </summary>
        public static readonly ReadOnlyCollection<string> PREFERENTIAL_SELECTION_ORDER =
            new ReadOnlyCollection<string>(new[] {"PT", "NM"});

        public const string PLACEHOLDER_MODALITY = "_UNKNOWN";
        public const double DEFAULT_REPWRITETIME = 10.0;
        public const double DEFAULT_XRAYREPWRITETIME = 2.0;

        /// <summary>
        /// Codes in this list sort first, in this exact order; reordering it changes the order
        /// returned by SortForPACS.
        /// </summary>
        private static readonly ReadOnlyCollection<string> PACS_SORT_ORDER =
            new ReadOnlyCollection<string>(new[]
            {
                "CT", "PT", "MR", "US", "CR", "MG", "NM", "DX", "OT", "XA", "XR", "XC", "RF", "DR", "DS", "SR", "OCT",
                "PX", "ECG", "ES", "IO"
            });

        /// <summary>
        /// Codes dropped by ForScanner; matching is exact and case-sensitive, which works because
        /// the constructor uppercases the input.
        /// </summary>
        private static readonly ReadOnlyCollection<string> INVALID_FOR_SCANNER =
            new ReadOnlyCollection<string>(new[]
            {
                "_UNKNOWN", "ST", "RT", "WF", "SR", "PR", "OT", "SC", "VL", "ASMT", "AU", "DOC", "HC", "KO", "PLAN",
                "REG", "RTDOSE", "RTIMAGE", "RTPLAN", "RTRECORD", "RTSTRUCT", "RWV", "STAIN"
            });

        private readonly string[] _modalities;

        public Modalities(string[] modalities)
        {
            // Throws if the array or any element is null.
            _modalities = modalities.Select(m => m.Trim().ToUpper()).ToArray();
        }

        public string[] SortAlphabetically()
        {
            var result = _modalities.ToArray();
            Array.Sort(result);
            return result;
        }

        public string[] SortForPACS()
        {
            var result = _modalities.ToArray();
            Array.Sort(result, new PACSSortComparer());
            return result;
        }

        public string[] ForScanner()
        {
            // Except also removes duplicates, so ForScanner(["CT","CT","SR"]) returns ["CT"].
            return _modalities.Except(INVALID_FOR_SCANNER).ToArray();
        }

        public static Modalities From(string value)
        {
            return new Modalities(ParseKnownModalities(value));
        }

        public static Modalities From(string[] value)
        {
            return new Modalities(value);
        }

        public static Modalities From(Modalities value)
        {
            // Copies the array so the new instance does not share storage with the source.
            return new Modalities((string[]) value._modalities.Clone());
        }

        /// <summary>
        /// Extracts a valid modalities array from the input string
        /// because the input string might contain wrong modalities.
        /// For example, studies imported from CSV file may contain wrong modalities 'XR|ML'.
        /// </summary>
        public static string[] ParseKnownModalities(string modalities)
        {
            // Intersect keeps input order and removes duplicates, so "XR|ML" (no known code)
            // yields an empty array and "MR,CT,MR" yields ["MR","CT"]. Matching is case-sensitive
            // and runs before any uppercasing.
            return ParseModalities(modalities).Intersect(KNOWN_MODALITIES).ToArray();
        }

        /// <summary>
        /// Parse a given modalities string to the string array.
        /// It handles both '\' and ',' as a separator.
        /// </summary>
        public static string[] ParseModalities(string modalities)
        {
            // If there exists '\' in the string, we should use it as a separator.
            // Otherwise, the old style of ',' should be used.
            var seperator = modalities.Contains('\\') ? '\\' : ',';
            // Empty entries are kept, so "CT,,MR" gives ["CT","","MR"]; ParseKnownModalities
            // removes them. A null input throws.
            return modalities.Split(seperator).Select(m => m.Trim()).ToArray();
        }

        // this class is a hack to get around the fact that we use short code representation here
        // but the PACS expects different order.
        private class PACSSortComparer : System.Collections.Generic.IComparer<string>
        {
            /// <summary>
            /// Listed codes come before unlisted ones, listed codes follow their list position, and
            /// unlisted codes sort ordinally among themselves. For example, MR, CT, AU, PT sorts to
            /// CT, PT, MR, AU.
            /// </summary>
            public int Compare(string a, string b)
            {
                var aIndex = PACS_SORT_ORDER.IndexOf(a);
                var bIndex = PACS_SORT_ORDER.IndexOf(b);
                var aIsSorted = aIndex != -1;
                var bIsSorted = bIndex != -1;
                if (aIsSorted && !bIsSorted)
                    return -1;
                if (!aIsSorted && bIsSorted)
                    return 1;
                if (aIsSorted)
                    return aIndex - bIndex;
                return a.CompareTo(b);
            }
        }
    }
}
