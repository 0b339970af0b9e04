/*
 * Compares DICOM-style patient names, whose components are separated by '^', and reports
 * per-component matches as a five-element boolean array. Each name is first split and normalized,
 * so punctuation turns into hyphen-joined tokens and trailing empty components are dropped. In the
 * tolerant comparison, academic titles are then stripped, and each pair of components goes through
 * a comparer that uses Unidecoder, DoubleMetaphone keys and the relaxed-matching setting. The
 * exact variant instead compares normalized components ordinally and case-insensitively. A
 * separate Damerau-Levenshtein distance is also provided.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace JaltaVex.Common
{
    /// <summary>
    /// Provides patient names comparisons capabilities
    /// </summary>
    public class PatientNameComparer
    {
        /// <summary>
        /// Compares dicom patient's during patient match
        /// </summary>
        /// <param name="name1">First name - pattern</param>
        /// <param name="name2">Second name - dictionary match</param>
        /// <returns>Boolean array with 5 elements.</returns>
        public static bool[] CompareDicomPatientName(string name1, string name2)
        {
            //Result is a bool[n] array, compared pairs and elastics, n - max number of parts (max=5)
            bool[] result = new bool[5];
            // Any exception is logged and the partly filled array is returned, so callers get five
            // entries rather than an exception.
            try
            {
                // Null or empty input yields null here, which leads to the warning branch; a
                // component made only of titles, such as "Dr", becomes an empty string and never
                // matches.
                string[] p1 = RemoveTitlesFromDicomName(GetSplitNormalizeDicomName(name1));
                string[] p2 = RemoveTitlesFromDicomName(GetSplitNormalizeDicomName(name2));
                
                if (p1 != null && p2 != null)
                {
                    // Only positions present in both names are compared, at most five; e.g. 3 and
                    // 2 components give n = 2, leaving entries 2 to 4 false.
                    int n = Math.Min(Math.Min(p1.Length, p2.Length), 5);
                    // Two single-component names take the else branch; a total of 1, where one
                    // name is empty after normalization, leaves every entry false.
                    if ((p1.Length + p2.Length) > 2)
                    {
                        for ( int i = 0; i < n; i++ )
                        {
                            result[i] = SplitPartComparer(p1[i], p2[i]);
                        }

                        // When one side has a single component, the per-position results are
                        // discarded and both names are recompared with '^' turned into spaces.
                        // Each then becomes one hyphen-joined component and lands in the
                        // single-component branch, whose whole-name verdict is copied into entries
                        // 0 and 1; e.g. "Smith John" against "Smith^John" compares "Smith-John"
                        // with "Smith-John".
                        if ( p1.Length == 1 || p2.Length == 1 )
                        {
                            result = CompareDicomPatientName( name1.Replace( "^", " " ), name2.Replace( "^", " " ) );
                            result[1] = result[0];
                        }

                        // Two-component names that match in neither position are retried
                        // crosswise: "Smith^John" against "John^Smith" compares John with John for
                        // entry 0 and Smith with Smith for entry 1, so both become true.
                        if ((p1.Length == 2) && (p2.Length == 2) && (!result[0] && !result[1]))
                        {
                            for (int i = 0; i < 2; i++)
                            {
                                result[i] = SplitPartComparer(p1[1 - i], p2[i]);
                            }
                        }
                    }
                    else if (p1.Length == 1 && p2.Length == 1)
                    {
                        // With one component on each side, entry 1 is forced true and only entry 0
                        // carries the comparison.
                        result[0] = SplitPartComparer( p1[0], p2[0] );
                        result[1] = true;
                    }
                }
                else
                    PlatformLogger.LogWarn("PNC - CompareDicomPatientName: Input paramter insufficient! " +
                                           $"Parameter(1) {(name1 != null ? (String.IsNullOrEmpty(name1) ? "String.Empty" : name1) : "NULL")}, " +
                                           $"Parameter(2) {(name2 != null ? (String.IsNullOrEmpty(name2) ? "String.Empty" : name2) : "NULL")}");




            }
            catch (Exception exc)
            {
                PlatformLogger.LogWarn("PNC - CompareDicomPatientName failed! ", exc);
            }
             return result;

        }
        /// <summary>
        /// Compares dicom patient's during patient match
        /// </summary>
        /// <param name="name1">First name - pattern</param>
        /// <param name="name2">Second name - dictionary match</param>
        /// <returns>Boolean array with 5 elements.</returns>
        public static bool[] CompareExactDicomPatientName( string name1, string name2 )
        {
            //Result is a bool[n] array, compared pairs and elastics, n - max number of parts (max=5)
            bool[] result = new bool[ 5 ];
            try
            {
                // Unlike the tolerant version, titles are kept and no transliteration or phonetic
                // step runs, so "Dr-Smith" differs from "Smith".
                string[] p1 = GetSplitNormalizeDicomName( name1 );
                string[] p2 = GetSplitNormalizeDicomName( name2 );

                if ( p1 != null && p2 != null )
                {
                    int n = Math.Min(Math.Min(p1.Length, p2.Length), 5);
                    // There is no recompare for a single-component side and no crosswise retry, so
                    // "Smith^John" against "John^Smith" yields all false.
                    if (p1.Length + p2.Length > 2)
                    {
                        for (int i = 0; i < n; i++)
                        {
                            result[i] = string.Equals( p1[ i ], p2[ i ], StringComparison.OrdinalIgnoreCase );
                        }
                    }
                    else if ( p1.Length == 1 && p2.Length == 1 )
                    {
                        result[ 0 ] = string.Equals( p1[ 0 ], p2[ 0 ], StringComparison.OrdinalIgnoreCase );
                        result[ 1 ] = true;
                    }
                }
                else
                    PlatformLogger.LogWarn( "PNC - CompareExactDicomPatientName: Input paramter insufficient! " +
                                            $"Parameter(1) {( name1 != null ? ( string.IsNullOrEmpty( name1 ) ? "String.Empty" : name1 ) : "NULL" )}, " +
                                            $"Parameter(2) {( name2 != null ? ( string.IsNullOrEmpty( name2 ) ? "String.Empty" : name2 ) : "NULL" )}" );




            }
            catch ( Exception exc )
            {
                PlatformLogger.LogWarn( "PNC - CompareDicomPatientName failed! ", exc );
            }
            return result;

        }
        /// <summary>
        /// Compares 2 input strings and returns an comparsion status
        /// </summary>
        /// <param name="c1">string 1</param>
        /// <param name="c2">string 2</param>
        private static bool SplitPartComparer(string c1, string c2)
        {
            // An empty side never matches, even against another empty side.
            if ( Math.Min( c1.Length, c2.Length ) > 0 )
            {
                // Upper-casing uses the current culture and is applied before the exact fast-path
                // check.
                string s1 = c1.ToUpper();
                string s2 = c2.ToUpper();
                if (s1.Equals(s2))
                    return true;  //Fast match

                string u1 = s1;
                string u2 = s2;
                // If either part needed table transliteration, Convert returns false and the parts
                // count as different, although a converted string exists. Because of
                // short-circuiting, the second part is not converted when the first one fails.
                if (!(Unidecoder.Convert(s1, out u1) && Unidecoder.Convert(s2, out u2))) //Unicode
                    return false;

                if ( ConfigHolder.IsRelaxedNameMatching )
                {
                    // Each hyphen-separated token is reduced to its DoubleMetaphone primary key,
                    // so tokens are compared by these keys instead of by spelling.
                    List<string> g1 = u1.Split( '-' ).Select( x => new DoubleMetaphone( x, true ).PrimaryKey ).ToList();
                    List<string> g2 = u2.Split( '-' ).Select( x => new DoubleMetaphone( x, true ).PrimaryKey ).ToList();

                    // With differing token counts, every key of the shorter list must appear in
                    // the longer one: ["A","B"] against ["B","C","A"] gives 2 - 2 = 0, a match.
                    if ( g1.Count() < g2.Count() )
                        return g1.Count() - g1.Sum( x => g2.Contains( x ) ? 1 : 0 ) == 0;
                    if ( g1.Count() > g2.Count() )
                        return g2.Count() - g2.Sum( x => g1.Contains( x ) ? 1 : 0 ) == 0;

                    // With equal counts, a single token must match, while two or more tokens may
                    // miss one key: 3 tokens with 2 found give 3 - 2 = 1 <= 1, true. Duplicate
                    // keys are each counted when found.
                    int s = ( g2.Count() == 1 ) ? 0 : 1;
                    return g2.Count() - g2.Sum( x => g1.Contains( x ) ? 1 : 0 ) <= s;
                }
                else
                {
                    string d1 = string.Empty;
                    string d2 = string.Empty;
                    
                    // In strict mode the per-token keys are concatenated in order, so the same
                    // tokens in a different order may not match.
                    u1.Split( '-' ).ForEach( x => d1 += new DoubleMetaphone( x, true ).PrimaryKey );
                    u2.Split( '-' ).ForEach( x => d2 += new DoubleMetaphone( x, true ).PrimaryKey );


                    if ( d1.Equals( d2 ) )
                        return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Removes a standardised list of titles/addons from an split input array
        /// </summary>
        public static string[] RemoveTitlesFromDicomName(string[] input)
        {
            try
            {
                // Each component is split on '-', tokens equal to dr, dr., prof or prof. after
                // trimming are dropped ignoring case, and the remaining tokens are rejoined; e.g.
                // "Dr.-Hans-Meier" becomes "Hans-Meier". A null element becomes an empty string,
                // and a null array stays null.
                return input?.Select( x => string.Join( "-", x?.Split( '-' ).Where(y => !(string.Compare( y?.Trim(), "dr", StringComparison.OrdinalIgnoreCase ) == 0
                                                                                        ||   string.Compare( y?.Trim(), "dr.", StringComparison.OrdinalIgnoreCase ) == 0
                                                                                        ||   string.Compare( y?.Trim(), "prof", StringComparison.OrdinalIgnoreCase ) == 0
                                                                                        ||   string.Compare( y?.Trim(), "prof.", StringComparison.OrdinalIgnoreCase ) == 0) )?.ToArray() ?? string.Empty.Split( '-' ) ) )
                            .ToArray() ?? null;
                ///*CAUTION: THIS MIGHT RETURN "NULL" AS RESULT, BUT ALL OTHER BAD INPUTS RETURN ORIGINAL ARRAY*/ 
            }
            catch (System.Exception e)
            {
                var inputString = input != null ? string.Join("-", input) : "input is NULL";
                PlatformLogger.LogWarn( $"PNC - RemoveTitlesFromDicomName exception. {inputString}", e );
            }
            // Reached only after an exception, and returns the input array unchanged.
            return input;
        }
        /// <summary>
        /// Splits and normalizes a dicom name
        /// </summary>
        private static string[] GetSplitNormalizeDicomName(string str)
        {
            // Null or empty text gives null instead of an empty array, and the comparers treat
            // that as insufficient input.
            if (string.IsNullOrEmpty(str))
                return null;

            List<string> wanted = str.Split('^').ToList();
            int n = wanted.Count;
            bool blank = true;
            // Walking from the end lets the blank flag remove only trailing empty components:
            // "Smith^John^^" gives ["Smith","John"], while "Smith^^John" keeps the empty middle
            // component.
            for (int i = n - 1; i >= 0; i--)
            {
                // Separator punctuation becomes spaces, and each space later becomes one hyphen,
                // so "O'Neil, Jr" becomes "O-Neil--Jr". Periods are kept, so "Dr." reaches
                // RemoveTitlesFromDicomName intact.
                wanted[i] = wanted[i].Replace(",", " ").Replace("\"", " ").Replace("'", " ").Replace("-", " ").Replace("_", " ").Replace("/", " ").Replace(@"\", " ").Trim();
                wanted[i] = wanted[i].Replace(" ", "-");
                if (string.IsNullOrEmpty(wanted[i]) & blank)
                {
                    wanted.RemoveAt(i);
                }
                else
                {
                    blank = false;
                }
            }
            return wanted.ToArray();
        }

        /// <summary>
        /// Compute the distance between two strings.
        /// </summary>
        public static int DamerauLevenshteinDistance(string string1, string string2)
        {
            // A null or empty side gives the length of the other side, or 0 when both are null or
            // empty.
            if (string.IsNullOrEmpty(string1))
            {
                return string2 != null ? string2.Length : 0;
            }
            if (string.IsNullOrEmpty(string2))
            {
                return string1 != null ? string1.Length : 0;
            }
            // bounds check
            int length1 = string1.Length;
            int length2 = string2.Length;

            // matrix[i, j] holds the distance between the first i characters of string1 and the
            // first j characters of string2; the outer row and column count pure insertions or
            // deletions.
            int[,] matrix = new int[length1 + 1, length2 + 1];
            //initialize outer cells of the matrix
            for (int i = 0; i <= matrix.GetUpperBound(0); i++)
            {
                matrix[i, 0] = i;
            }
            for (int j = 0; j <= matrix.GetUpperBound(1); j++)
            {
                matrix[0, j] = j;
            }

            // start computing the matrix
            for (int i = 1; i <= matrix.GetUpperBound(0); i++)
            {
                for (int j = 1; j <= matrix.GetUpperBound(1); j++)
                {
                    // Characters are compared ordinally and case-sensitively.
                    int cost = (string1[i - 1] == string2[j - 1]) ? 0 : 1;
                    int deletion = matrix[i - 1, j] + 1;
                    int insertion = matrix[i, j - 1] + 1;
                    int substitution = matrix[i - 1, j - 1] + cost;
                    matrix[i, j] = Math.Min(deletion, Math.Min(insertion, substitution));

                    // This conditional adds Damerau transposition to the core Levenshtein algorithm to create Damerau-Levenshtein
                    if ((i > 1) && (j > 1) && (string1[i - 1] == string2[j - 2]) && (string1[i - 2] == string2[j - 1]))
                    {
                        // A swapped adjacent pair costs one edit: "ab" against "ba" reaches 2 by
                        // substitution alone, and this step lowers it to matrix[0,0] + 1 = 1.
                        matrix[i, j] = Math.Min(matrix[i, j], matrix[i - 2, j - 2] + cost);
                    }
                }
            }
            // The bottom-right cell is the distance between the two full strings.
            return matrix[matrix.GetUpperBound(0), matrix.GetUpperBound(1)];
          
        }
    }
}
