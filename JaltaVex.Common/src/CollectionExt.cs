/*
 * Extension helpers for sequences and lists: a delegate-based Except, a splice that edits a List
 * in place, a non-empty-aware All, a streaming Chunk of arrays, a round-robin ChunkInto, a
 * null-guarded ForEach and a quoted join. Chunk checks its arguments right away and hands
 * enumeration to ChunkIterator, so argument errors surface at the call while the source is read
 * only as chunks are pulled. ForEach uses ObjectExt.ThrowIfNull for its guards.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace JaltaVex.Common;

public static class CollectionExt
{
    public static IEnumerable<TSource> Except<TSource>(this IEnumerable<TSource> first,
        IEnumerable<TSource> second,
        Func<TSource, TSource, bool> comparer)
    {
        return first.Except(second, new LambdaComparer<TSource>(comparer));
    }

    /// <summary>
    /// Edits source in place and returns the removed items. A negative start counts from the end,
    /// and deleteCount is clamped to what remains. For example, Count 4, start -1 and deleteCount 5
    /// become start 3 and deleteCount 1, so the last item is removed and items are inserted there.
    /// </summary>
    public static List<T> Splice<T>(this List<T> source, int start, int deleteCount = 0, params T[] items)
    {
        if (start > source.Count)
        {
            start = source.Count;
        }
        else if (start < 0)
        {
            start = source.Count + start;
        }

        if (deleteCount > source.Count - start)
        {
            deleteCount = source.Count - start;
        }

        List<T> removed;
        if (deleteCount > 0 && start < source.Count)
        {
            removed = source.GetRange(start, deleteCount);
            source.RemoveRange(start, deleteCount);
        }
        else
        {
            removed = new List<T>();
        }

        source.InsertRange(start, items);

        return removed;
    }

    // same as the built in All() but returns false for an empty list when requireNotEmpty is set
    public static bool All<TSource>(
        this IEnumerable<TSource> source,
        Func<TSource, bool> predicate,
        bool requireNotEmpty
    )
    {
        // Any() and All() each enumerate source, so a lazy sequence runs twice.
        if (requireNotEmpty && !source.Any())
        {
            return false;
        }

        return source.All(predicate);
    }

    public static IEnumerable<T[]> Chunk<T>(this IEnumerable<T> source, int size)
    {
        if (source == null)
        {
            throw new ArgumentNullException(nameof(source));
        }

        if (size <= 0)
        {
            throw new ArgumentException("Chunk size must be greater than zero.", nameof(size));
        }

        // Empty arrays and lists return a shared empty result without creating an iterator.
        if (source is Array && ((Array)source).Length == 0)
        {
            return Array.Empty<T[]>();
        }

        if (source is List<T> && ((List<T>)source).Count == 0)
        {
            return Array.Empty<T[]>();
        }

        return ChunkIterator(source, size);
    }

    private static IEnumerable<TSource[]> ChunkIterator<TSource>(IEnumerable<TSource> source, int size)
    {
        using IEnumerator<TSource> e = source.GetEnumerator();
        // The buffer starts at min(size, 4) and doubles up to size, so size 10 grows 4, 8, 10. A
        // short last chunk is trimmed to the items actually read.
        if (e.MoveNext())
        {
            int arraySize = Math.Min(size, 4);
            int i;
            do
            {
                var array = new TSource[arraySize];
                array[0] = e.Current;
                i = 1;
                if (size != array.Length)
                {
                    for (; i < size && e.MoveNext(); i++)
                    {
                        if (i >= array.Length)
                        {
                            arraySize = (int)Math.Min((uint)size, 2 * (uint)array.Length);
                            Array.Resize(ref array, arraySize);
                        }

                        array[i] = e.Current;
                    }
                }
                else
                {
                    for (; (uint)i < (uint)array.Length && e.MoveNext(); i++)
                    {
                        array[i] = e.Current;
                    }
                }

                if (i != array.Length)
                {
                    Array.Resize(ref array, i);
                }

                // The loop condition calls MoveNext only after a full chunk. That call leaves the
                // next chunk's first item in e.Current, which array[0] then takes.
                yield return array;
            } while (i >= size && e.MoveNext());
        }
    }

    /// <summary>
    /// Deals items round-robin by index modulo numberOfChunks, so 5 items into 2 give [0,2,4] and
    /// [1,3]. Fewer items than chunks yield fewer lists, and zero throws DivideByZeroException when
    /// the query runs.
    /// </summary>
    public static List<List<T>> ChunkInto<T>(this IEnumerable<T> theList, int numberOfChunks)
    {
        return theList
            .Select((x, i) => new { data = x, index = i % numberOfChunks })
            .GroupBy(x => x.index, x => x.data)
            .Select(g => new List<T>(g))
            .ToList();
    }

    public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
    {
        ObjectExt.ThrowIfNull(source, nameof(source));
        ObjectExt.ThrowIfNull(action, nameof(action));

        foreach (T element in source)
        {
            action(element);
        }
    }

    /// <summary>
    /// Returns null, not an empty string, for null or empty input or any exception. Otherwise
    /// ["a","b"] with the defaults becomes 'a','b'.
    /// </summary>
    public static string ToStr(this IEnumerable<string> lst, string seperator = ",", bool addQoute = true)
    {
        string result = null;
        try
        {
            if (lst != null && lst.Count() > 0)
            {
                IEnumerable<string> arr = lst;
                if (addQoute)
                {
                    arr = arr.Select(i => "'" + i + "'");
                }

                result = string.Join(seperator, arr.ToArray());
            }
        }
        catch
        {
        }

        return result;
    }
}
