/*
 * Json.NET ISO date converter that formats dates to whole seconds with no time-zone offset.
 */
using Newtonsoft.Json.Converters;

namespace JaltaVex.Common
{
    public class NoTimeZoneISODateTimeConverter : IsoDateTimeConverter
    {
        public NoTimeZoneISODateTimeConverter()
        {
            this.DateTimeFormat = "yyyy-MM-dd'T'HH:mm:ss";
        }
    }
}
