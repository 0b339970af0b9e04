/*
 * Orders dot-separated index strings by comparing each segment as an integer, so "1.2" sorts
 * before "1.10", while an ordinal comparison would put "1.10" first. Segments that do not parse
 * count as 0. When every shared segment matches, the string with fewer segments comes first, so
 * "1.2" sorts before "1.2.0". Any exception is logged and the comparison falls back to ordinal
 * order.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Common
{
    public class MultiframeIndexComparer : IComparer<string>
    {
        public int Compare(string x, string y)
        {
            try
            {
                if (x == y)
                {
                    return 0;
                }
                if (string.IsNullOrEmpty(x) || string.IsNullOrEmpty(y))
                {
                    return string.CompareOrdinal(x, y); // One or both null.
                }

                string[] parts1 = x.Split(new char[] { '.' });
                string[] parts2 = y.Split(new char[] { '.' });

                for (int i = 0; i < parts1.Length && i < parts2.Length; i++)
                {
                    // TryParse sets the value to 0 on failure, so "a" and "0" compare as equal
                    // segments.
                    int.TryParse(parts1[i], out int p1);
                    int.TryParse(parts2[i], out int p2);
                    if (p1 != p2)
                    {
                        return (p1 < p2) ? -1 : 1;
                    }
                }

                if (parts1.Length == parts2.Length)
                {
                    return 0;
                }
                else
                {
                    return (parts1.Length < parts2.Length) ? -1 : 1;
                }
            }
            catch (Exception ex)
            {
                PlatformLogger.LogWarn("UTL - MultiframeIndexComparer failed. ", ex);
                return string.CompareOrdinal(x, y);
            }
        }
    }
}
