using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace JaltaVex.Common
{
    public static class Utility
    {
        /// <summary>
        /// Gives defaultValue for null, empty or non-integer text.
        /// </summary>
        public static int ConvertToInt(string value, int defaultValue = 0)
        {
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result) ? result : defaultValue;
        }

        /// <summary>
        /// Reads a DICOM-style range "yyyyMMdd-yyyyMMdd"; an open end ("-20200131", "20200101-")
        /// takes the SQL Server datetime limit, and a single date gives that whole day. The
        /// maximum is the last second of its day. Other text throws FormatException.
        /// </summary>
        public static (DateTime Minimum, DateTime Maximum) ParseDateTimeRangeForSql(string range)
        {
            var parts = range.Split('-');
            if (parts.Length > 2) throw new FormatException("Invalid date range: " + range);
            var from = parts[0].Trim();
            var to = parts[parts.Length - 1].Trim();
            var minimum = from.Length == 0 ? SqlDateTime.MinValue.Value : ParseSqlDate(from);
            var maximum = to.Length == 0 ? SqlDateTime.MaxValue.Value : ParseSqlDate(to).AddDays(1).AddSeconds(-1);
            return (minimum, maximum);
        }

        private static DateTime ParseSqlDate(string value) =>
            DateTime.ParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture);

        /// <summary>
        /// Runs exeName from workingDirectory with the given arguments and waits for it; true only
        /// when it started and exited with code 0.
        /// </summary>
        public static bool RunExternalExe(string exeName, string arguments, string workingDirectory)
        {
            try
            {
                var startInfo = new ProcessStartInfo(Path.Combine(workingDirectory, exeName), arguments)
                {
                    WorkingDirectory = workingDirectory,
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                using (var process = Process.Start(startInfo))
                {
                    process.WaitForExit();
                    if (process.ExitCode == 0) return true;
                    PlatformLogger.LogWarn($"UTL - {exeName} exited with code {process.ExitCode}");
                    return false;
                }
            }
            catch (Exception e)
            {
                PlatformLogger.LogWarn($"UTL - RunExternalExe failed for {exeName}", e);
                return false;
            }
        }

        public static ILookup<TKey, TValue> CreateEmptyLookup<TKey, TValue>()
        {
            return Enumerable.Empty<KeyValuePair<TKey, TValue>>().ToLookup(p => p.Key, p => p.Value);
        }

        /// <summary>
        /// Appends the scheduled modalities ('\' or ',' separated) missing from the ", " joined
        /// series list, e.g. ("CT, MR", "MR\PT") gives "CT, MR, PT".
        /// </summary>
        public static string MergeModalities(string modalities, string schedModality)
        {
            if (string.IsNullOrEmpty(schedModality)) return modalities;
            var merged = string.IsNullOrEmpty(modalities) ? new List<string>() : Modalities.ParseModalities(modalities).ToList();
            foreach (var m in Modalities.ParseModalities(schedModality))
            {
                if (m.Length > 0 && !merged.Contains(m)) merged.Add(m);
            }
            return string.Join(", ", merged);
        }
    }
}
