/*
 * Reflection helpers that dump an object's public properties as a line, a string or a dictionary,
 * plus a null guard, a default-struct test and a deep clone through DataContractSerializer. The
 * string and dictionary variants swallow getter errors, so one failing property does not stop the
 * rest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text;

namespace JaltaVex.Common;

public static class ObjectExt
{
    /// <summary>
    /// Produces "Name: value" pairs joined by ", ", and a null value prints as empty.
    /// </summary>
    public static string PropertyListLine(this object obj)
    {
        PropertyInfo[] properties = obj.GetType().GetProperties();


        StringBuilder sb = new StringBuilder();
        foreach (PropertyInfo prop in properties)
        {
            if (sb.Length > 0)
            {
                sb.Append(", ");
            }

            sb.Append(string.Format("{0}: {1}", prop.Name, prop.GetValue(obj, null)));
        }

        return sb.ToString();
    }

    public static string GetPropertiesAsString(this object obj)
    {
        string result = string.Empty;
        try
        {
            Type t = obj.GetType();

            foreach (PropertyInfo p in t.GetProperties())
            {
                string propValue = "";
                try
                {
                    propValue = t.InvokeMember(p.Name,
                        BindingFlags.GetProperty,
                        null,
                        obj,
                        null)?.ToString();
                }
                catch
                {
                }
                // Each entry ends with " :", e.g. "A = 1 :B = 2 :". A getter that throws or
                // returns null leaves its value blank.
                result += $"{p.Name} = {propValue} :";
            }
        }
        catch { }

        return result;
    }

    public static Dictionary<string, object> GetPropertiesAsObjectDictionary(this object obj)
    {
        Dictionary<string, object> result = new Dictionary<string, object>();
        try
        {
            Type t = obj.GetType();

            foreach (PropertyInfo p in t.GetProperties())
            {
                object propValue = null;
                try
                {
                    propValue = t.InvokeMember(p.Name,
                        BindingFlags.GetProperty,
                        null,
                        obj,
                        null);
                }
                catch
                {
                }

                // A getter that throws stores null here. The outer catch returns whatever was
                // collected, which is empty for a null obj.
                result.Add(p.Name, propValue);
            }
        }

        catch { }

        return result;
    }

    public static T ThrowIfNull<T>(this T value, string variableName)
        where T : class
    {
        if (value == null)
        {
            // Throws NullReferenceException, not ArgumentNullException, so callers such as
            // CollectionExt.ForEach surface that type.
            throw new NullReferenceException($"Value is Null: {variableName}");
        }

        return value;
    }

    public static bool IsDefaultStruct<T>(this T value)
        where T : struct
    {
        return value.Equals(default(T));
    }

    /// <summary>
    /// Serializes with the declared type T, then rewinds and deserializes, so T and its members
    /// must be serializable by DataContractSerializer.
    /// </summary>
    public static T SlowDeepCloneViaDataContract<T>(this T obj)
    {
        using var stream = new MemoryStream();
        var serializer = new DataContractSerializer(typeof(T));

        serializer.WriteObject(stream, obj);
        stream.Position = 0;

        return (T)serializer.ReadObject(stream);
    }
}
