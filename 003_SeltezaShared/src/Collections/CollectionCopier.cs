using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.UI;

namespace Selteza.Shared.Collections
{
    /// <summary>
    /// Static helpers over sequences: counting, testing, copying and joining them
    /// </summary>
    public static class CollectionCopier
    {
        /// <summary>
        /// Is the sequence null or without elements
        /// </summary>
        public static bool IsNullOrEmpty<T>(IEnumerable<T> source) => source == null || !source.Any();

        /// <summary>
        /// Does the sequence have any element
        /// </summary>
        public static bool HasAny<T>(IEnumerable<T> source) => source.Any();

        /// <summary>
        /// Does the sequence have no element
        /// </summary>
        public static bool None<T>(IEnumerable<T> source) => !source.Any();

        /// <summary>
        /// Does no element of the sequence match the predicate
        /// </summary>
        public static bool None<T>(IEnumerable<T> source, Func<T, bool> predicate) => !source.Any(predicate);

        /// <summary>
        /// Does any element of the sequence match the predicate
        /// </summary>
        public static bool AnyMatch<T>(IEnumerable<T> source, Func<T, bool> predicate) => source.Any(predicate);

        /// <summary>
        /// Do all elements of the sequence match the predicate
        /// </summary>
        public static bool AllMatch<T>(IEnumerable<T> source, Func<T, bool> predicate) => source.All(predicate);

        /// <summary>
        /// Has the sequence no element
        /// </summary>
        public static bool IsCountZero<T>(IEnumerable<T> source) => !source.Any();

        /// <summary>
        /// Has the sequence exactly the given number of elements
        /// </summary>
        public static bool HasCount<T>(IEnumerable<T> source, int count) => source.HasExactly(count);

        /// <summary>
        /// Has the sequence exactly the given number of elements
        /// </summary>
        public static bool IsCountEqualTo<T>(IEnumerable<T> source, int count) => source.HasExactly(count);

        /// <summary>
        /// Has the sequence more than the given number of elements
        /// </summary>
        public static bool HasMoreThan<T>(IEnumerable<T> source, int count) => source.HasMoreThan(count);

        /// <summary>
        /// How the number of elements compares to the given count
        /// </summary>
        public static SizeComparison CompareCountTo<T>(IEnumerable<T> source, int count) => source.CompareCountTo(count);

        /// <summary>
        /// The elements of the first sequence whose key is found among the keys of the second
        /// </summary>
        public static IEnumerable<T> IntersectBy<T, TKey>(IEnumerable<T> first, IEnumerable<T> second, Func<T, TKey> keySelector)
        {
            HashSet<TKey> keys = new HashSet<TKey>(second.Select(keySelector));
            return first.Where(x => keys.Contains(keySelector(x)));
        }

        /// <summary>
        /// The sequence followed by one more element
        /// </summary>
        public static IEnumerable<T> Append<T>(IEnumerable<T> source, T element) => source.Concat(new[] { element });

        /// <summary>
        /// The sequence followed by one more element
        /// </summary>
        public static IEnumerable<T> Concat<T>(IEnumerable<T> source, T element) => Append(source, element);

        /// <summary>
        /// The sequence followed by one more element
        /// </summary>
        public static IEnumerable<T> ConcatSingle<T>(IEnumerable<T> source, T element) => Append(source, element);

        /// <summary>
        /// The sequence, running the action on each element as it is read
        /// </summary>
        public static IEnumerable<T> Apply<T>(IEnumerable<T> source, Action<T> action) => source.Peek(action);

        /// <summary>
        /// Run the action on each element
        /// </summary>
        public static void Each<T>(IEnumerable<T> source, Action<T> action) => source.ForEach(action);

        /// <summary>
        /// A read-only copy of the sequence
        /// </summary>
        public static ReadOnlyCollection<T> ToReadOnly<T>(IEnumerable<T> source) => source.ToReadOnlyList();

        /// <summary>
        /// The strings joined with the separator
        /// </summary>
        public static string Join(IEnumerable<string> source, string separator) => source.JoinStrings(separator);

        /// <summary>
        /// Select a result for each item in turn while showing progress, stopping when the user cancels
        /// </summary>
        public static Task<IEnumerable<TResult>> ProcessWithMaxAsync<T, TResult>(IEnumerable<T> source, IMessageHelper messageHelper,
            string title, string message, string label, Func<T, Task<TResult>> selector) =>
            source.SelectAsyncWithProgress(messageHelper, title, message, label, selector);
    }
}
