/*
 * Branches on whether a nullable struct has a value, calling one delegate with the value and
 * another when it is null.
 */
using System;

namespace Selteza.Shared.Extensions
{
	/// <summary>
	/// Extension methods for a nullable object of type T.
	/// </summary>
	public static class NullableExtensions
	{
		public static Result Match<T, Result>(this T? obj, Func<T, Result> valueProcessor, Func<Result> defaultProcessor) where T : struct =>
			obj.HasValue
				? valueProcessor(obj.Value)
				: defaultProcessor();

        /// <summary>
        /// Returns true if valueAction ran and false if defaultAction ran.
        /// </summary>
        public static Boolean MatchAction<T>(this Nullable<T> obj, Action<T> valueAction, Action defaultAction) where T : struct =>
	        obj.Match(value =>
	        {
		        valueAction(value);
		        return true;
	        }, () =>
	        {
		        defaultAction();
		        return false;
	        });
    }
}
