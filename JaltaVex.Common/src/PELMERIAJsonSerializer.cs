/*
 * Gives every caller the same Newtonsoft.Json date policy. Dates are written in Microsoft
 * "\/Date(...)\/" form, and date-like strings are read back as plain strings. GetJsonSerializer
 * copies both settings from GetJsonSerializerSettings, so the two stay in step.
 */
using Newtonsoft.Json;

namespace JaltaVex.Common
{
    public static class PELMERIAJsonSerializer
    {
        public static JsonSerializerSettings GetJsonSerializerSettings()
        {
            return new Newtonsoft.Json.JsonSerializerSettings
            {
                DateFormatHandling = DateFormatHandling.MicrosoftDateFormat,
                DateParseHandling = Newtonsoft.Json.DateParseHandling.None
            };
        }

        public static JsonSerializer GetJsonSerializer(params JsonConverter[] converters)
        {
            JsonSerializerSettings set = GetJsonSerializerSettings();

            JsonSerializer serializer = new Newtonsoft.Json.JsonSerializer
            {
                DateFormatHandling = set.DateFormatHandling,
                DateParseHandling = set.DateParseHandling,
            };

            // A null or empty converters array leaves the serializer's default converter list
            // untouched.
            if (converters != null && converters.Length > 0)
            {
                foreach (var converter in converters)
                {
                    serializer.Converters.Add(converter);
                }
            }
            return serializer;

        }
    }
}
