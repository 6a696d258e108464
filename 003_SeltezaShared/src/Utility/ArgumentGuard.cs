using System;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Checks of the arguments a method is given
    /// </summary>
    public static class ArgumentGuard
    {
        /// <summary>
        /// Throws an ArgumentNullException naming the argument when it is null
        /// </summary>
        public static void EnsureArgumentIsNotNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }
}
