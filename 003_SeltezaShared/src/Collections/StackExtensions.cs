using System.Collections.Generic;

namespace Selteza.Shared.Collections
{
    /// <summary>
    /// Reading a stack that may not exist yet
    /// </summary>
    public static class StackExtensions
    {
        /// <summary>
        /// The stack's items from the top down, then the given default (so First() is the top, or the default when the stack is null or empty)
        /// </summary>
        public static IEnumerable<T> EnumerateStack<T>(this Stack<T> stack, T defaultValue = default(T))
        {
            if (stack != null)
            {
                foreach (T item in stack)
                {
                    yield return item;
                }
            }

            yield return defaultValue;
        }
    }
}
