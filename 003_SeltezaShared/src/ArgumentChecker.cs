using System;

namespace Selteza.Shared
{
    /// <summary>
    /// Checks of method arguments
    /// </summary>
    public static class ArgumentChecker
    {
        /// <summary>
        /// Throw ArgumentNullException when the value is null
        /// </summary>
        public static void EnsureNotNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        /// <summary>
        /// The value, after checking it is not null
        /// </summary>
        public static T ValidatedArg<T>(this T value, string name) where T : class
        {
            EnsureNotNull(value, name);
            return value;
        }
    }
}
