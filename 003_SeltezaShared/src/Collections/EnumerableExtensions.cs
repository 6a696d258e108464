using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Selteza.Shared.Threading;
using Selteza.Shared.UI;
using Selteza.Shared.Utility;

namespace Selteza.Shared.Collections
{
	/// <summary>
	/// IEnumerable extension methods
	/// </summary>
	public static class EnumerableExtensions
	{
		/// <summary>
		/// Batch the input IEnumerable into chunks of the specified size
		/// </summary>
		public static IEnumerable<IEnumerable<T>> Chunk<T>(this IEnumerable<T> collection, int batchSize)
		{
			ArgumentChecker.EnsureNotNull(collection, nameof(collection));

			if (batchSize < 1)
			{
				throw new ArgumentOutOfRangeException(nameof(batchSize));
			}

			return ChunkInternal(collection, batchSize);
		}

		/// <summary>
		/// Implementation of Chunk method
		/// </summary>
		private static IEnumerable<IEnumerable<T>> ChunkInternal<T>(IEnumerable<T> collection, int batchSize)
		{
			using (IEnumerator<T> enumerator = collection.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					List<T> list = new List<T>(batchSize) { enumerator.Current };
					for (int i = 1; i < batchSize && enumerator.MoveNext(); i++)
					{
						list.Add(enumerator.Current);
					}

					yield return list;
				}
			}
		}

		/// <summary>
		/// Batch the IEnumerable into implicitly bounded weight batches.
		/// </summary>
		/// <remarks>
		/// Important: the partitioning of items into weight batches is dependent on the order of the IEnumerable.
		/// </remarks>
		public static IEnumerable<IEnumerable<T>> BatchByWeight<T>(this IEnumerable<T> collection, Func<T, double> weightSelector, double targetWeight)
		{
			ArgumentChecker.EnsureNotNull(collection, nameof(collection));
			ArgumentChecker.EnsureNotNull(weightSelector, nameof(weightSelector));

			var target = targetWeight + 0.01;

			return CreateBatchByWeight(collection, weightSelector, target);
		}

		/// <summary>
		/// Implementation of the BatchByWeight method
		/// </summary>
		public static IEnumerable<IEnumerable<T>> CreateBatchByWeight<T>(this IEnumerable<T> collection, Func<T, double> weightSelector, double weightLimit)
		{
			using (var enumerator = collection.GetEnumerator())
			{
				double weight = 0;
				var batch = new List<T>();

				while (enumerator.MoveNext())
				{
					T current = enumerator.Current;
					double weightedValue = weightSelector(current);

					// If there's nothing in the list, add it to ensure anything can be added to a batch, even if weight limit is 0
					if (batch.Any())
					{
						// If adding this weight would put us over the limit, start a new batch
						if (weight + weightedValue >= weightLimit)
						{
							yield return batch;

							batch = new List<T>();
							weight = 0;
						}

						batch.Add(current);
						weight += weightedValue;
					}
					else
					{
						batch.Add(current);
						weight += weightedValue;
					}
				}

				yield return batch;
			}
		}

		/// <summary>
		/// Return the elements of the sequence repeated the specified number of times.
		/// </summary>
		public static IEnumerable<T> Repeat<T>(this IEnumerable<T> collection, int skipCount)
		{
			ArgumentChecker.EnsureNotNull(collection, nameof(collection));

			if (skipCount < 0)
			{
				throw new ArgumentOutOfRangeException(nameof(skipCount));
			}

			return RepeatImplementation(collection, skipCount);
		}

		/// <summary>
		/// Implementation of Repeat method
		/// </summary>
		private static IEnumerable<T> RepeatImplementation<T>(this IEnumerable<T> source, int count)
		{
			for (int x = 0; x < count; x++)
			{
				foreach (T element in source)
				{
					yield return element;
				}
			}
		}

		/// <summary>
		/// Concatenate an array of strings into a single string with an empty value separator between the strings
		/// </summary>
		public static string JoinStrings(this IEnumerable<string> list)
		{
			return list.JoinStrings(string.Empty);
		}

		/// <summary>
		/// Concatenate an array of strings into a single string with the specified separator between the strings
		/// </summary>
		public static string JoinStrings(this IEnumerable<string> list, string separator)
		{
			if (list != null && list.Any())
			{
				return string.Join(separator, list);
			}

			return string.Empty;
		}

		/// <summary>
		/// Concatenate an IEnumerable of characters into a string
		/// </summary>
		public static string JoinChars(this IEnumerable<char> characters)
		{
			return characters.JoinChars(string.Empty);
		}

		/// <summary>
		/// Concatenate an IEnumerable of characters into a string
		/// </summary>
		public static string JoinChars(this IEnumerable<char> characters, string seperator)
		{
			return characters.Select(x => x.ToString(CultureInfo.InvariantCulture)).JoinStrings(seperator);
		}

		/// <summary>
		/// Removes elements of the secondary sequence from the original sequence based on a common key property
		/// </summary>
		public static IEnumerable<T> ExceptBy<T, TKey>(this IEnumerable<T> original, IEnumerable<T> secondary, Func<T, TKey> keySelector)
			where T : class
		{
			return original.Except(secondary, new DelegateEqualityComparer<T, TKey>(keySelector));
		}

		/// <summary>
		/// Checks that a collection contains no elements
		/// </summary>
		public static bool IsEmpty<T>(this IEnumerable<T> collection)
		{
			return !collection.Any();
		}

		/// <summary>
		/// Determines whether no elements of a sequence satisfy a condition
		/// </summary>
		public static bool NoneMatch<T>(this IEnumerable<T> source, Func<T, bool> predicate)
		{
			return !source.Any(predicate);
		}

		/// <summary>
		/// Convert the enumerable into a read only collection
		/// </summary>
		public static ReadOnlyCollection<T> ToReadOnlyList<T>(this IEnumerable<T> enumerable)
		{
			return new ReadOnlyCollection<T>(enumerable?.ToList() ?? new List<T>());
		}

		/// <summary>
		/// Convert a dictionary to a read only dictionary
		/// </summary>
		public static ReadOnlyDictionary<TKey, TValue> ToReadOnlyDictionary<TKey, TValue>(this IDictionary<TKey, TValue> dictionary)
		{
			return new ReadOnlyDictionary<TKey, TValue>(dictionary.ToDictionary(x => x.Key, x => x.Value));
		}

		/// <summary>
		/// Checks if the sequence contains less than the specified number of elements
		/// </summary>
		public static bool HasFewerThan<T>(this IEnumerable<T> source, int count)
		{
			return source.CompareCountTo(count) == SizeComparison.LessThan;
		}

		/// <summary>
		/// Determines whether a sequence contains more than a specified number of elements.
		/// </summary>
		/// <remarks>
		/// Enumeration stops as soon as the specified number of elements has been exceeded.
		/// </remarks>
		public static bool HasMoreThan<T>(this IEnumerable<T> source, int count)
		{
			return source.CompareCountTo(count) == SizeComparison.BiggerThan;
		}

		/// <summary>
		/// Checks if the sequence contains the specified number of elements
		/// </summary>
		public static bool HasExactly<T>(this IEnumerable<T> source, int count)
		{
			return source.CompareCountTo(count) == SizeComparison.Equal;
		}

		/// <summary>
		/// Determines if the input sequence has the specified count.
		/// </summary>
		public static SizeComparison CompareCountTo<T>(this IEnumerable<T> source, int count)
		{
			ArgumentChecker.EnsureNotNull(source, nameof(source));

			if (source is ICollection<T> collection)
			{
				int sourceCount = collection.Count;
				return sourceCount.CompareTo(count).AsCountResult();
			}

			return source.CompareCountToUntyped(count);
		}

		/// <summary>
		/// Determines if the input sequence has the specified count.
		/// </summary>
		public static SizeComparison CompareCountToUntyped(this IEnumerable source, int count)
		{
			ArgumentChecker.EnsureNotNull(source, nameof(source));

			if (source is ICollection collection)
			{
				int sourceCount = collection.Count;
				return sourceCount.CompareTo(count).AsCountResult();
			}

			int current = 0;

			IEnumerator enumerator = source.GetEnumerator();
			try
			{
				while (enumerator.MoveNext())
				{
					current = checked(current + 1);

					if (current > count)
					{
						return SizeComparison.BiggerThan;
					}
				}
			}
			finally
			{
				(enumerator as IDisposable)?.Dispose();
			}

			return current == count ?
				SizeComparison.Equal :
				SizeComparison.LessThan;
		}

		/// <summary>
		/// Perform the specified action with each item in the collection
		/// </summary>
		public static void ForEach<T>(this IEnumerable<T> source, Action<T> actionMethod)
		{
			ArgumentChecker.EnsureNotNull(source, nameof(source));
			ArgumentChecker.EnsureNotNull(actionMethod, nameof(actionMethod));

			foreach (T item in source)
			{
				actionMethod(item);
			}
		}

		/// <summary>
		/// Perform the specified action with each item in the collection
		/// </summary>
		public static void ForEachIndexed<T>(this IEnumerable<T> source, Action<T, int> actionMethod)
		{
			ArgumentChecker.EnsureNotNull(source, nameof(source));
			ArgumentChecker.EnsureNotNull(actionMethod, nameof(actionMethod));

			int counter = 0;

			foreach (T item in source)
			{
				actionMethod(item, counter);
				counter++;
			}
		}

		/// <summary>
		/// Perform the specified action with each item in the collection
		/// </summary>
		public static IEnumerable<T> Peek<T>(this IEnumerable<T> source, Action<T> actionMethod)
		{
			return source.Select(x =>
				{
					actionMethod(x);
					return x;
				});
		}

		/// <summary>
		/// Perform the specified action with each item in the collection
		/// </summary>
		public static IEnumerable<T> PeekIndexed<T>(this IEnumerable<T> source, Action<T, int> actionMethod)
		{
			return source.Select((x, y) =>
			{
				actionMethod(x, y);
				return x;
			});
		}

		/// <summary>
		/// Converts a comparison result to a SizeComparison
		/// </summary>
		private static SizeComparison AsCountResult(this int samrtWho)
		{
			if (samrtWho < 0)
			{
				return SizeComparison.LessThan;
			}

			if (samrtWho <= 0)
			{
				return SizeComparison.Equal;
			}

			return SizeComparison.BiggerThan;
		}

		/// <summary>
		/// Determines if the sequence has the same elements, with the same number of occurrences, as the other and ignores order.
		/// </summary>
		public static bool SameElementCounts<T>(this IEnumerable<T> first, IEnumerable<T> second)
		{
			var lookup = first.ToLookup(i => i);
			var attemptLookup = second.ToLookup(i => i);

			return lookup.Count == attemptLookup.Count && lookup.All(grouping => grouping.Count() == attemptLookup[grouping.Key].Count());
		}

		/// <summary>
		/// Converts an IEnumerable[T] to an default T if no items in collection
		/// </summary>
		public static IEnumerable<T> DefaultIfEmptyDefault<T>(this IEnumerable<T> self)
		{
			return self.DefaultIfEmpty(default(T));
		}

		/// <summary>
		/// Converts an IEnumerable[T] to an default T value if no items in collection
		/// </summary>
		public static IEnumerable<T> DefaultIfEmpty<T>(this IEnumerable<T> self, T defaultValue)
		{
			return Enumerable.DefaultIfEmpty(self.NullToEmpty(), defaultValue);
		}

		/// <summary>
		/// Converts a null IEnumerable[T] to an empty enumerable
		/// </summary>
		public static IEnumerable<T> NullToEmpty<T>(this IEnumerable<T> self)
		{
			return self ?? Enumerable.Empty<T>();
		}

		/// <summary>
		/// Pairs each element of the first sequence with the first matching element of the second sequence,
		/// or the default value when there is no match
		/// </summary>
		public static IEnumerable<(TFirst, TSecond)> GroupJoinFirst<TFirst, TSecond, TKey>(this IEnumerable<TFirst> first, IEnumerable<TSecond> second, Func<TFirst, TKey> firstKeySelector, Func<TSecond, TKey> secondKeySelector)
		{
			return first.GroupJoin(second, firstKeySelector, secondKeySelector, (left, rights) => (left, rights.FirstOrDefault()));
		}

		/// <summary>
		/// Asynchronously select a result for each item while showing progress, stopping when the user cancels
		/// </summary>
		[SharedAttribute]
		public static async Task<IEnumerable<T2>> SelectAsyncWithProgress<T, T2>(
			this IEnumerable<T> source,
			IMessageHelper messageHelper,
			string title,
			string message,
			string label,
			Func<T, Task<T2>> selector)
		{
			var returnValue = new List<T2>();

			using (OperationTracker tracker = messageHelper.ShowProgressDialog(title, message))
			{
				ProgressReporter progress = tracker.AddProgress(source, label);
				foreach (T item in source.TakeWhile(x => !tracker.IsCancelRequested))
				{
					progress.Step();

					returnValue.Add(await selector(item).ConfigureAwait(false));
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Return the element followed by the elements of the sequence
		/// </summary>
		public static IEnumerable<T> Prepend<T>(this IEnumerable<T> source, T element)
		{
			ArgumentChecker.EnsureNotNull(source, nameof(source));

			return PrependInternal(source, element);
		}

		/// <summary>
		/// Implementation of Prepend method
		/// </summary>
		private static IEnumerable<T> PrependInternal<T>(IEnumerable<T> source, T element)
		{
			yield return element;

			foreach (T item in source)
			{
				yield return item;
			}
		}

		/// <summary>
		/// Return the elements of the sequence followed by the element
		/// </summary>
		public static IEnumerable<T> Append<T>(this IEnumerable<T> source, T element)
		{
			ArgumentChecker.EnsureNotNull(source, nameof(source));

			return AppendInternal(source, element);
		}

		/// <summary>
		/// Implementation of Append method
		/// </summary>
		private static IEnumerable<T> AppendInternal<T>(IEnumerable<T> source, T element)
		{
			foreach (T item in source)
			{
				yield return item;
			}

			yield return element;
		}

		/// <summary>
		/// Removes elements of the second sequence from the first using the specified equality function
		/// </summary>
		public static IEnumerable<T> ExceptWithComparer<T>(this IEnumerable<T> first, IEnumerable<T> second, Func<T, T, bool> comparer)
		{
			return first.Except(second, new FuncEqualityComparer<T>(comparer));
		}

		/// <summary>
		/// Returns elements found in both sequences using the specified equality function
		/// </summary>
		public static IEnumerable<T> IntersectWithComparer<T>(this IEnumerable<T> first, IEnumerable<T> second, Func<T, T, bool> comparer)
		{
			return first.Intersect(second, new FuncEqualityComparer<T>(comparer));
		}

		/// <summary>
		/// Flatten a sequence of sequences into a single sequence
		/// </summary>
		public static IEnumerable<T> Flatten<T>(this IEnumerable<IEnumerable<T>> source)
		{
			return source.SelectMany(x => x);
		}

		/// <summary>
		/// Return only the elements that are not null
		/// </summary>
		public static IEnumerable<T> WhereNotNull<T>(this IEnumerable<T> source) where T : class
		{
			return source.Where(x => x != null);
		}
	}
}
