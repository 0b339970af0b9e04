/*
 * Returns the value for key, or ifNotFound (default of TValue) when the key is absent.
 */
using System.Collections.Generic;

namespace JaltaVex.Common;

public static class DictionaryExt
{
    public static TValue TryGet<TKey, TValue>(this Dictionary<TKey, TValue> input, TKey key, TValue ifNotFound = default)
    {
        return input.TryGetValue(key, out TValue val) ? val : ifNotFound;
    }
}
