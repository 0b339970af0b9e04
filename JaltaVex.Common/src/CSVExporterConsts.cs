using System.Collections.ObjectModel;
using System.Data.Linq.Mapping;
using System.Security;

namespace JaltaVex.Common
{
    /// <summary>
    /// Defaults for writing comma-separated export files.
    /// </summary>
    internal static class CSVExporterConsts
    {
        /// <summary>
        /// The default delimiter between fields
        /// </summary>
        public const char DEFAULT_DELIMITER = ',';

        /// <summary>
        /// Default value for characters that will be escaped
        /// </summary>
        public static readonly ReadOnlyCollection<char> DEFAULT_ESCAPED_CHARS = new ReadOnlyCollection<char>(new[] { DEFAULT_DELIMITER, '"', '\r', '\n' });
    }
}
