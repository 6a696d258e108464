using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Selteza.Shared.Extensions
{
	/// <summary>
	/// Extensions methods for component model things
	/// </summary>
	public static class SynchronizeInvokeExtensions
	{
		/// <summary>
		/// Run the action async or on the UI
		/// </summary>
		public static Task<Unit> InvokeActionAsync(this ISynchronizeInvoke invoker, Action action) =>
			invoker.InvokeFuncAsync(action.ToFunc(Unit.Default));

		/// <summary>
		/// Run the function async or on the UI
		/// </summary>
		public static async Task<T> InvokeFuncAsync<T>(this ISynchronizeInvoke invoker, Func<T> function)
		{
			if (invoker.InvokeRequired == false)
			{
				return function();
			}

			return (T)await Task<object>.Factory.FromAsync(invoker.BeginInvoke(function, null), invoker.EndInvoke);
		}

		/// <summary>
		/// Create a function from an action that returns the given value after running the action
		/// </summary>
		public static Func<T> ToFunc<T>(this Action action, T value)
		{
			return () =>
			{
				action();

				return value;
			};
		}

		/// <summary>
		/// Create a function from an action and function, calling first the action then the function
		/// </summary>
		public static Func<T, Result> ThenFunc<T, Result>(this Action<T> action, Func<T, Result> function)
		{
			return input =>
			{
				action(input);

				return function(input);
			};
		}
	}
}
