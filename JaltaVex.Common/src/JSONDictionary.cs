/*
 * Lets string-keyed dictionaries round-trip through Newtonsoft.Json as plain JSON objects.
 * JSONDictionary<TValue> is bound to JsonDictionaryConverter by attribute. WriteJson emits each
 * key as a property name and serializes its value with the calling serializer. ReadJson rebuilds a
 * JSONDictionary of the value type from property/value pairs, and it does so for Dictionary<,> and
 * IDictionary<,> targets too.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace JaltaVex.Common
{
    /// <summary>
    /// Dictionary subclass serialized as a JSON object.
    /// </summary>
    [JsonConverter(typeof(JsonDictionaryConverter))]
    public class JSONDictionary<TValue> : Dictionary<string, TValue>
    {
        public JSONDictionary() { }

        /// <summary>
        /// Add throws ArgumentException when the source repeats a key.
        /// </summary>
        public JSONDictionary(IEnumerable<KeyValuePair<string,TValue>> dict)
        {
            foreach (var kvp in dict) 
                Add(kvp.Key, kvp.Value);
        }

        /// <summary>
        /// Static so it can be called on a null reference.
        /// </summary>
        public static bool IsNullOrEmpty(JSONDictionary<TValue> dictionary)
        {
            return dictionary == null || dictionary.Count == 0;
        }

    }

    public class JsonDictionaryConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            var dict = (IDictionary)value;
            writer.WriteStartObject();
            foreach (var key in dict.Keys)
            {
                writer.WritePropertyName(key as string);
                serializer.Serialize(writer, dict[key]);
            }
            writer.WriteEndObject();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {

            if (!CanConvert(objectType)) throw new Exception($"This converter is not for {objectType}.");

            // The value type is taken from the last generic argument, which is the value type
            // for both one-argument and two-argument dictionary types.
            var elementType = objectType.GetGenericArguments()[objectType.GetGenericArguments().Length - 1];
            var dict = (IDictionary)Activator.CreateInstance(typeof(JSONDictionary<>).MakeGenericType(elementType));

            if (reader.TokenType == JsonToken.Null) return null;

            // Deserialize leaves the reader on the last token of the value, so the next Read lands
            // on the next property name. The loop ends at EndObject or at any non-property token.
            while (reader.Read() && reader.TokenType == JsonToken.PropertyName)
            {
                var key = reader.Value.ToString();
                if (!reader.Read()) break; // We're at the end.
                object item = serializer.Deserialize(reader, elementType);
                // A key repeated in the JSON makes Add throw.
                dict.Add(key, item);
            }

            return dict;
        }

        public override bool CanConvert(Type objectType)
        {
            // Only these generic definitions match; any other type makes ReadJson throw.
            return objectType.IsGenericType 
                && (objectType.GetGenericTypeDefinition() == typeof(IDictionary<,>) 
                || objectType.GetGenericTypeDefinition() == typeof(Dictionary<,>) 
                || objectType.GetGenericTypeDefinition() == typeof(JSONDictionary<>));
        }

    }
}
