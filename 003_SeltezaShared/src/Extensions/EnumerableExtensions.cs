/*
 * Sequence and dictionary helpers: several work with Result2 values, keeping successes or folding
 * results into one. ToListOrThrow feeds each Fallible item's Exception into ThrowAggregate, which
 * turns the non-null ones into one thrown exception. LookupResult builds on LookupOrDefault, and
 * the rest give distinct-by-key and standard deviation.
 */
using Selteza.Shared.Collections;
using Selteza.Shared.Utility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Runtime.CompilerServices;

namespace Selteza.Shared.Extensions
{
	/// <summary>
	/// Extension methods useful across the board
	/// </summary>
	public static class EnumerableExtensions
	{
		/// <summary>
		/// Keeps only successful results with non-null values and unwraps them.
		/// </summary>
		public static IEnumerable<T> GetSuccessValues<T>(this IEnumerable<Result2<T>> input) => input.Where(x => x.Success && x.Value != null).Select(x => x.Value);

		public static IList<TInput> ToListOrThrow<TInput>(this IEnumerable<TInput> input, Func<string, Exception, Exception> creator) where TInput : Fallible
		{
			// Reuses a List input as is, so the returned list is the same instance and the input
			// is enumerated once.
			var inputList = input as List<TInput> ?? input.ToList();

			inputList.Select(i => i.Exception).ThrowAggregate(creator);
			return inputList;
		}

		/// <summary>
		/// Null entries mean no failure. A single failure is rethrown unchanged; several go to
		/// creator with their messages joined by newlines and the first failure, e.g. messages A
		/// and B give "A" newline "B".
		/// </summary>
		public static void ThrowAggregate<T>(this IEnumerable<T> input, Func<string, T, Exception> creator) where T : Exception
		{
			var inputList = input as List<T> ?? input.ToList();

			var failures = inputList.Where(ex => ex != null).ToList();

			if (failures.Count() == 1)
			{
				throw failures.Single();
			}

			if (failures.Any())
			{
				throw creator(string.Join(Environment.NewLine, failures.Select(f => f.Message)), failures.First());
			}
		}

		/// <summary>
		/// Attempt to aggregate monadic results together
		/// </summary>
		public static Result2<TAccumulate> AggregateResults<TSource, TAccumulate>(this IEnumerable<TSource> input,
			TAccumulate init, Func<TAccumulate, TSource, Result2<TAccumulate>> func) =>
			input.Aggregate(ResultFactory.Success(init), (result, p) => result.Then(acucmulator => func(acucmulator, p)));

		/// <summary>
		/// Accepts failable results, extracts the results, and wraps the whole thing into a new failable
		/// </summary>
		public static Result2<IEnumerable<T>> CombineResults<T>(this IEnumerable<Result2<T>> input) =>
			input.Aggregate(
				ResultFactory.Success(Enumerable.Empty<T>()),
				(accumulator, r) => accumulator.Then(a => r.Map(v => Enumerable.Append(a, v)))
			);

		// basically IDictionary.TryGetValue, but the result value is a Result<T>
		public static Result2<TResult> LookupResult<TKey, TActual, TResult>(this IDictionary<TKey, TActual> dictionary,
			TKey key, Func<TActual, TResult> success, Func<Exception> failure)
			=> dictionary.LookupOrDefault(key, x => Result2<TResult>.FromValue(success(x)), () => ResultFactory.FailureFromException<TResult>(failure()));

		/// <summary>
		/// Uses ContainsKey, so a key present with a null value still goes to success; failure runs
		/// only for absent keys.
		/// </summary>
		public static TResult LookupOrDefault<TKey, TActual, TResult>(this IDictionary<TKey, TActual> dictionary,
			TKey key, Func<TActual, TResult> success, Func<TResult> failure)
			=> dictionary.ContainsKey(key)
				? success(dictionary[key])
				: failure();

		/// <summary>
		/// Extension method to remove duplicates in an Enumerable.
		/// </summary>
		public static IEnumerable<T> DistinctBy<T, P>(this IEnumerable<T> source, Func<T, P> predicate) where T : class =>
			source.Distinct(new DelegateEqualityComparer<T, P>(predicate));

		/// <summary>
		/// Population deviation: for {1,3} the mean is 2, squared distances 1 and 1 average to 1,
		/// result 1. Empty input throws from Average, and the sequence is enumerated twice.
		/// </summary>
		public static double StandardDeviation(this IEnumerable<int> self)
		{
			double avg = self.Average();

			return Math.Sqrt(self.Average(v => Math.Pow(v - avg, 2)));
		}
	}
}
