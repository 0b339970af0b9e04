using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace JaltaVex.Common
{
    /// <summary>
    /// Exports IEnumerable<T> into a CSV file
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class CSVExporter<T>
    {
        /// <summary>
        /// Rows are enumerated twice when no property order is given: once in the constructor to
        /// find columns and again in ToCSV.
        /// </summary>
        private readonly IEnumerable<T> _rows;
        private readonly string[] _propertyOrder;

        private Func<string, string> _formatHeader;
        private Func<string, T, object, string> _formatValue;

        private char _delimiter = ',';
        /// <summary>
        /// Copied into a per-instance array because WithDelimiter overwrites slot 0; the shared
        /// default list stays untouched.
        /// </summary>
        private readonly char[] _escapedChars = CSVExporterConsts.DEFAULT_ESCAPED_CHARS.ToArray();

        private bool _enableHeaders = true;

        /// <summary>
        /// Creates a new instance of <see cref="CSVExporter{T}"/>
        /// </summary>
        /// <param name="rows">
        /// pass a collection of objects of type <see cref="T"/>
        /// to be added to the csv file
        /// </param>
        /// <param name="propertyOrder">
        /// optional parameter to specify the order in which the
        /// columns should appear in the csv, defaults to
        /// order that objects are returned by reflection
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// thrown when <see cref="rows"/> is null
        /// </exception>
        public CSVExporter(IEnumerable<T> rows, IEnumerable<string> propertyOrder = null)
        {
            _rows = rows ?? throw new ArgumentNullException(nameof(rows));
            // An empty order counts as no order and falls back to reflection.
            _propertyOrder = propertyOrder != null ? propertyOrder.ToArray() : new string[0];

            if (_propertyOrder.Length == 0)
            {
                var seen = new HashSet<string>();
                // Columns are the union of public instance properties over every row's runtime
                // type, in first-seen order, with duplicates dropped. Null rows add nothing, and
                // no rows gives no columns.
                _propertyOrder = _rows
                    .SelectMany(i => i?.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy).Select(p => p.Name) ?? Enumerable.Empty<string>())
                    .Where(name => seen.Add(name))
                    .ToArray();
            }
        }

        /// <summary>
        /// Sets the delimiter used to separate values,
        /// by default this is ','
        /// </summary>
        /// <param name="delimiter">CSV value delimiter</param>
        /// <returns>the current instance of the exporter</returns>
        public CSVExporter<T> WithDelimiter(char delimiter)
        {
            // Slot 0 holds the current delimiter, so only the remaining special chars are
            // rejected. This lets the delimiter be changed more than once.
            if (_escapedChars.Skip(1).Contains(delimiter))
            {
                throw new ArgumentException(
                    $"Cannot use char '{delimiter}' for {nameof(delimiter)}, " +
                    $"as it is a special value in RFC 4180 CSV formatting");
            }
            // Fields containing the new delimiter get quoted, and the old delimiter no longer
            // forces quoting.
            _escapedChars[0] = delimiter;
            _delimiter = delimiter;
            return this;
        }

        /// <summary>
        /// Enables the inclusion of headers as the first line,
        /// takes an optional parameter to allow property
        /// names to be formatted before added to the csv
        /// </summary>
        /// <param name="formatHeader">
        /// a function applied to each header before the
        /// header is included in the csv header line
        /// </param>
        /// <returns>the current instance of the exporter</returns>
        public CSVExporter<T> WithHeaders(Func<string, string> formatHeader = null)
        {
            _enableHeaders = true;
            _formatHeader = formatHeader;
            return this;
        }

        /// <summary>
        /// Disables the inclusion of a header line
        /// </summary>
        /// <returns>the current instance of the exporter</returns>
        public CSVExporter<T> WithoutHeaders()
        {
            _enableHeaders = false;
            return this;
        }

        /// <summary>
        /// Sets a function to format values before the properties
        /// are added to the CSV
        /// </summary>
        /// <param name="formatValue">
        /// function to format properties of <see cref="T"/> instances,
        /// this function takes the instance of <see cref="T"/>,
        /// name of the property and the value of the property as parameters
        /// </param>
        /// <returns>the current instance of the exporter</returns>
        public CSVExporter<T> WithValueFormatter(Func<string, T, object, string> formatValue)
        {
            _formatValue = formatValue;
            return this;
        }

        /// <summary>
        /// Generates CSV string from <see cref="T"/> items
        /// </summary>
        /// <returns>string containing CSV of all items</returns>
        public string ToCSV()
        {
            var builder = new StringBuilder();
            string delim = _delimiter.ToString();
            if (_enableHeaders)
            {
                // Header names pass through the same escaping as values. A header formatter must
                // not return null, since Escape does not accept null.
                builder.AppendLine(string.Join(delim, _propertyOrder.Select(p => Escape(FormatHeader(p)))));
            }

            foreach (T row in _rows)
            {
                // Properties are looked up on each row's runtime type, so subclass properties
                // resolve. For a null row, or a column this type lacks, the formatter receives a
                // null value.
                Type type = row?.GetType();
                var values = _propertyOrder
                    .Select(name =>
                    {
                        PropertyInfo property = type?.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy);
                        object value = property?.GetValue(row);
                        // Null from a formatter becomes an empty field, because Escape cannot take
                        // null.
                        return Escape(FormatValue(name, row, value) ?? "");
                    });
                builder.AppendLine(string.Join(delim, values));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Formats a header before it is escaped
        /// </summary>
        /// <param name="property">
        /// the name of the property to handle
        /// </param>
        /// <returns>string to be written to the CSV file</returns>
        protected virtual string FormatHeader(string property)
        {
            // Without a custom formatter, the virtual default is used, so subclasses can change
            // it.
            if (_formatHeader == null)
            {
                return DefaultFormatHeader(property);
            }
            else
            {
                return _formatHeader(property);
            }
        }

        /// <summary>
        /// Provides default implementation for FormatHeader
        /// </summary>
        /// <param name="property">the name of the property to handle</param>
        /// <returns>string to be written to the CSV file</returns>
        protected virtual string DefaultFormatHeader(string property) => property;


        /// <summary>
        /// Formats the value of a property before providing
        /// it to the escape function
        /// </summary>
        /// <param name="property">name of the property to handle</param>
        /// <param name="row">row that contains the current property</param>
        /// <param name="value">value of the property that of a row of type <see cref="T"/></param>
        /// <returns>string to be written to the CSV file</returns>
        protected virtual string FormatValue(string property, T row, object value)
        {
            if (_formatValue == null)
            {
                return DefaultFormatValue(property, row, value);
            }
            else
            {
                return _formatValue(property, row, value);
            }
        }

        /// <summary>
        /// Provides default implementation for FormatValue
        /// </summary>
        /// <returns>string to be written to the CSV file</returns>
        protected virtual string DefaultFormatValue(string property, T row, object value)
        {
            if (value == null)
            {
                return null;
            }
            return value.ToString();
        }

        private string Escape(string value)
        {
            // Quotes are always doubled, but the field is wrapped in quotes only if it contains
            // one of the escaped chars. With delimiter ';', the value a;b is written as "a;b".
            bool needsEscape = _escapedChars.Any(c => value.IndexOf(c) >= 0);

            string escaped = value.Replace("\"", "\"\"");
            return needsEscape ? $"\"{escaped}\"" : escaped;
        }

    }
}
