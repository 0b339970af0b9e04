/*
 * Json.NET converter that writes a FolderId as its VFolderId string and reads it back from a JSON
 * null, a plain string, or a full object.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JaltaVex.Permissions
{
    public class FolderIdConverter : JsonConverter<FolderId>
    {
        public override void WriteJson(JsonWriter writer, FolderId value, JsonSerializer serializer)
        {
            writer.WriteValue(value.VFolderId);
        }

        public override FolderId ReadJson(
            JsonReader reader,
            Type objectType,
            FolderId existingValue,
            bool hasExistingValue,
            JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                // A JSON null yields the default FolderId rather than throwing.
                return default;
            }
            else if (reader.TokenType == JsonToken.String)
            {
                // A bare string is treated as a folder ID and wrapped through FolderId.ForFolder,
                // which matches the single-string format that WriteJson produces.
                return FolderId.ForFolder((string)reader.Value!);
            }

            var jObject = JObject.Load(reader);       // OK because we were passed the reader after it has been advanced into the token
            object value = default(FolderId);
            var subReader = jObject.CreateReader();
            serializer.Populate(subReader, value);
            return (FolderId)value;
        }
    }
}
