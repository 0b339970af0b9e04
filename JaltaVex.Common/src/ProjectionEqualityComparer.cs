/*
 * Compares objects by a key projected from each one, for any place that expects an
 * IEqualityComparer, such as Distinct or a dictionary. The static Create helpers only construct
 * the generic comparer while letting the compiler infer the type arguments. The overload with an
 * ignored argument takes TSource from a sample value.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Common
{
    public static class ProjectionEqualityComparer
    {
        public static ProjectionEqualityComparer<TSource, TKey> Create<TSource, TKey>(Func<TSource, TKey> projection)
        {
            return new ProjectionEqualityComparer<TSource, TKey>(projection);
        }

        public static ProjectionEqualityComparer<TSource, TKey> Create<TSource, TKey>(TSource ignored, Func<TSource, TKey> projection)
        {
            return new ProjectionEqualityComparer<TSource, TKey>(projection);
        }
    }

    public static class ProjectionEqualityComparer<TSource>
    {
        public static ProjectionEqualityComparer<TSource, TKey> Create<TKey>(Func<TSource, TKey> projection)
        {
            return new ProjectionEqualityComparer<TSource, TKey>(projection);
        }
    }

    public class ProjectionEqualityComparer<TSource, TKey> : IEqualityComparer<TSource>
    {
        private readonly Func<TSource, TKey> projection;
        private readonly IEqualityComparer<TKey> comparer;

        public ProjectionEqualityComparer(Func<TSource, TKey> projection)
            : this(projection, null)
        {
        }

        public ProjectionEqualityComparer(Func<TSource, TKey> projection, IEqualityComparer<TKey> comparer)
        {
            // A missing projection fails at construction, while a missing key comparer falls back
            // to the default equality for TKey.
            this.projection = projection ?? throw new ArgumentNullException("projection");
            this.comparer = comparer ?? EqualityComparer<TKey>.Default;
        }

        public bool Equals(TSource x, TSource y)
        {
            // Two nulls are equal and one null is unequal, so the projection never receives null
            // here.
            if (x == null && y == null) return true;
            if (x == null || y == null) return false;
            return comparer.Equals(projection(x), projection(y));
        }

        public int GetHashCode(TSource obj)
        {
            // Unlike Equals, a null object throws.
            if (obj == null) throw new ArgumentNullException("obj");
            return comparer.GetHashCode(projection(obj));
        }
    }
}
