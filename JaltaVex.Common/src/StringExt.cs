using System;

namespace JaltaVex.Common;

public static class StringExt
{
    public static bool Contains(this string original, string value, StringComparison comparisionType)
    {
        // An empty value always matches, because IndexOf returns 0 for it.
        return original.IndexOf(value, comparisionType) >= 0;
    }

    /// <summary>
    /// A null or empty input gives "". A limit of 0 or less disables truncation. The suffix is
    /// added beyond the limit: "abcdef" with 3 gives "abc..." (6 characters).
    /// </summary>
    public static string Truncate(this string input, int characterLimit)
    {
        if (string.IsNullOrEmpty(input))
        {
            return "";
        }

        var result = input;


        // truncate to a certain length
        if (result.Length > characterLimit && characterLimit > 0)
        {
            result = result.Substring(0, characterLimit);
            result += "...";
        }


        return result;
    }

    public static string ReplaceFirstOccurrance(this string original, string oldValue, string newValue)
    {
        if (string.IsNullOrEmpty(original))
        {
            return string.Empty;
        }

        if (string.IsNullOrEmpty(oldValue))
        {
            return original;
        }

        if (string.IsNullOrEmpty(newValue))
        {
            newValue = string.Empty;
        }

        // IndexOf(string) compares with the current culture.
        int locationOfOldText = original.IndexOf(oldValue);
        if (locationOfOldText < 0)
        {
            return original;
        }

        return original.Remove(locationOfOldText, oldValue.Length).Insert(locationOfOldText, newValue);
    }

    /// <summary>
    /// Replaces every match using the given comparison. A null original with a non-empty oldValue
    /// throws.
    /// </summary>
    public static string Replace(this string originalString, string oldValue, string newValue,
        StringComparison comparisonType)
    {
        if (string.IsNullOrEmpty(oldValue))
        {
            return originalString;
        }

        int startIndex = 0;
        while (true)
        {
            startIndex = originalString.IndexOf(oldValue, startIndex, comparisonType);
            if (startIndex == -1)
                break;

            originalString = originalString.Substring(0, startIndex) + newValue + originalString.Substring(startIndex + oldValue.Length);

            // Skipping past the inserted text keeps a newValue that contains oldValue from being
            // matched again. Replacing "a" with "aa" in "a" gives "aa" and stops.
            startIndex += newValue.Length;
        }

        return originalString;
    }

    public static string UpTo(this string s, string stopper)
    {
        // An empty stopper is found at index 0, so the result is "".
        int boundary = s.IndexOf(stopper);
        return boundary == -1 ? s : s.Substring(0, boundary);
    }

    public static int ToInt(this string val)
    {
        // A failed parse yields 0, which can't be told apart from a real "0". Float and double
        // parse with the current culture.
        int.TryParse(val, out int retVal);
        return retVal;
    }

    public static long ToLong(this string val)
    {
        long.TryParse(val, out long retVal);
        return retVal;
    }

    public static byte ToByte(this string val)
    {
        byte.TryParse(val, out byte retVal);
        return retVal;
    }

    public static float ToFloat(this string val)
    {
        float.TryParse(val, out float retVal);
        return retVal;
    }

    public static double ToDouble(this string val)
    {
        double.TryParse(val, out double retVal);
        return retVal;
    }

    public static string HL7StandardToString(this string source)
    {
        // Both cases of \.br\ and the literal text \r\n all become CRLF. \E\ is decoded before the
        // delimiter escapes.
        return source
            .Replace("\\.br\\", "\r\n").Replace("\\.BR\\", "\r\n")
            .Replace("\\r\\n", "\r\n") // test for line feed variance
            .Replace("\\E\\", "\\")
            .Replace("\\F\\", "|")
            .Replace("\\R\\", "~")
            .Replace("\\S\\", "^")
            .Replace("\\T\\", "&");
    }

    public static string StringToHL7Standard(this string text, string orgNewLineChar)
    {
        // when dealing with message data, store \r\n as embedded \.br\, since unescaped CR / CRLF screw up reading HL7 messages
        if (!string.IsNullOrEmpty(text))
        {
            // Occurrences of orgNewLineChar already in the text are normalized too, so existing
            // \.br\ markers are not escaped a second time.
            if (string.IsNullOrEmpty(orgNewLineChar))
            {
                orgNewLineChar = "\\.br\\";
            }

            string tmpNewLineChar = "{NEWLINE}";
            // Line breaks are parked in a placeholder before escaping; otherwise the backslash
            // escape would turn \.br\ into \E\.br\E\.
            text = text.Replace("\r\n", tmpNewLineChar)
                .Replace("\n", tmpNewLineChar)
                .Replace("\r", tmpNewLineChar)
                .Replace(orgNewLineChar, tmpNewLineChar);

            // convert the fancy single and double quotes into the basic single and double quotes (ASSUMPTION: the other system will convert these back into the correct fancy version if required)
            // ANSI 1252 (windows std unicode character set)
            text = text.Replace("‘", "'")
                .Replace("’", "'")
                .Replace("“", "\"")
                .Replace("”", "\"");

            // The backslash must be escaped first; later it would re-escape the backslashes added
            // by \T\, \F\, \R\ and \S\. "a|b" becomes "a\F\b".
            text = text.Replace("\\", "\\E\\")
                .Replace("&", "\\T\\")
                .Replace("|", "\\F\\")
                .Replace("~", "\\R\\")
                .Replace("^", "\\S\\");

            text = text.Replace(tmpNewLineChar, orgNewLineChar)
                .Replace(tmpNewLineChar, orgNewLineChar)
                .Replace(tmpNewLineChar, orgNewLineChar);
        }

        return text;
    }

    /// <summary>
    /// Corrects file path issues into the proper format.<br/>
    /// Changes two back slash (\\) to single backslash (\).<br/>
    /// if path is network path restores missing slash to paths begin with  (\).
    /// </summary>
    /// <param name="original">original string</param>
    /// <returns>corrected file path</returns>
    public static string CorrectFilePath(this string original)
    {
        string result = original;

        // Every backslash pair collapses to one, so \\server\\dir becomes \server\dir and then,
        // with its leading slash doubled, \\server\dir. A null input throws.
        result = result.Replace("\\\\", "\\");
        if (result.StartsWith("\\"))
        {
            result = result.ReplaceFirstOccurrance("\\", "\\\\");
        }

        return result;
    }
}
