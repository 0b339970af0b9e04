using System;
using System.Collections.Generic;

namespace JaltaVex.Common
{
    /// <summary>
    /// Equality by a lambda. The hash is constant because the lambda gives no key, so every
    /// comparison goes through Equals.
    /// </summary>
    public class LambdaComparer<T> : IEqualityComparer<T>
    {
        private readonly Func<T, T, bool> _equals;

        public LambdaComparer(Func<T, T, bool> equals)
        {
            _equals = equals ?? throw new ArgumentNullException(nameof(equals));
        }

        public bool Equals(T x, T y) => _equals(x, y);

        public int GetHashCode(T obj) => 0;
    }
}
