using System;
using System.Collections.Generic;

namespace Selteza.Shared.Collections
{
    /// <summary>
    /// Equality given by a function. Every item hashes alike, so sets compare each pair with the function.
    /// </summary>
    public class FuncEqualityComparer<T> : IEqualityComparer<T>
    {
        readonly Func<T, T, bool> equals;

        public FuncEqualityComparer(Func<T, T, bool> equals)
        {
            this.equals = equals;
        }

        public bool Equals(T x, T y) => equals(x, y);

        public int GetHashCode(T obj) => 0;
    }
}
