using System;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// A value that may be missing
    /// </summary>
    public struct Maybe<T> where T : class
    {
        private readonly T value;

        private Maybe(T value)
        {
            this.value = value;
        }

        /// <summary>
        /// The given value; missing when it is null
        /// </summary>
        public static Maybe<T> From(T value) => new Maybe<T>(value);

        /// <summary>
        /// The value, or the one the given function makes when it is missing
        /// </summary>
        public T OrElse(Func<T> createValue) => value ?? createValue();
    }

    /// <summary>
    /// Makes missing values
    /// </summary>
    public static class Maybe
    {
        /// <summary>
        /// A missing value
        /// </summary>
        public static Maybe<T> Empty<T>() where T : class => Maybe<T>.From(null);
    }
}
