/*
 * Obsolete wrapper that applies predicate with Where and then calls Any, both composed on the
 * IQueryable.
 */
using System;
using System.Linq;
using System.Linq.Expressions;

namespace JaltaVex.Common;

public static class QueryableExt
{
    [Obsolete(message: "Use IQueryable built-in method .Any(predicate)")]
    public static bool Exists<TSource>(
        this IQueryable<TSource> source,
        Expression<Func<TSource, bool>> predicate)
    {
        return source.Where(predicate).Any();
    }
}
