/*
 * Json.NET ISO date converter that uses whatever date format string its constructor is given.
 */
using Newtonsoft.Json.Converters;

namespace JaltaVex.Common
{
    public class DateFormatConverter : IsoDateTimeConverter
    {
        public DateFormatConverter(string format)
        {
            this.DateTimeFormat = format;
        }
    }
}
