using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Threading;
using Selteza.Shared.Threading;

namespace Selteza.Shared.Utility
{
	/// <summary>
	/// An exception handler for a specific exception type
	/// </summary>
	public class ExceptionHandler<TException>
		where TException : Exception
	{
		private Action<TException> handlerAction;

		/// <summary>
		/// Assign the action to perform when the exception occurs
		/// </summary>
		public ExceptionHandler<TException> SetHandler(Action<TException> action)
		{
			handlerAction = action;
			return this;
		}

		/// <summary>
		/// Wait for a Task execution to complete and then handle any exceptions, including inner exceptions
		/// </summary>
		public async Task<TaskResult> ExecuteAsync(Func<Task> action)
		{
			TaskResult result = new TaskResult { Successful = false };

			try
			{
				await action().ConfigureAwait(false);
				result.Successful = true;
			}
			catch (Exception ex) when (ex.IsOrContainsInner<TException>() && handlerAction != null)
			{
				handlerAction(ex.EnumerateInnerExceptions().OfType<TException>().FirstOrDefault());

				result.Exception = ex;
				result.Handled = true;
			}

			return result;
		}

		/// <summary>
		/// Wait for a Task execution to complete and then handle any exceptions, including inner exceptions, with a return value
		/// </summary>
		public async Task<Result2<T>> ExecuteAsync2<T>(Func<Task<T>> action)
		{
			Result2<T> result = new Result2<T> { Successful = false };

			try
			{
				result.Value = await action().ConfigureAwait(false);
				result.Successful = true;
			}
			catch (Exception ex) when (ex.IsOrContainsInner<TException>() && handlerAction != null)
			{
				handlerAction(ex.EnumerateInnerExceptions().OfType<TException>().FirstOrDefault());

				result.Exception = ex;
				result.Handled = true;
			}

			return result;
		}
	}
}
