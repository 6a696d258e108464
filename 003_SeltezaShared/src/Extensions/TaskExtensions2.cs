using System;
using System.Threading.Tasks;
using Selteza.Shared.Utility;
using System.Windows.Forms;

namespace Selteza.Shared.Extensions
{
	/// <summary>
	/// Extensions to make working with tasks easier
	/// </summary>
	public static class TaskExtensions2
	{
		/// <summary>
		/// Catch any exception that should occur during task execution so that we can give the user feedback
		/// </summary>
		/// <returns> Task with catching behavior attached</returns>
		public static Task ObserveFaultOnUi(this Task task, Func<Control> onControl)
		{
			// The continuation runs on every outcome. Only faulted tasks trigger the UI callback,
			// and onControl is called only in that case.
			return task.ContinueWith(t =>
				{
					if (t.IsFaulted && t.Exception != null)
					{
						// The exception is thrown from inside the UI thread's message loop, so
						// Windows Forms reports it there. The returned task itself always
						// completes without a fault. t.Exception is the whole AggregateException,
						// not the inner exception.
						onControl().BeginInvoke(new Action(() => { throw t.Exception; }));
					}
				});
		}

		/// <summary>
		/// Catch any exception that occurs during the task and rethrow the inner exception
		/// </summary>
		/// <returns>Task with the exception unwrapping behavior attached</returns>
		public static Task RethrowFaults(this Task task)
		{
			return task.ContinueWith(t =>
				{
					if (t.IsFaulted && t.Exception != null)
					{
						if (t.Exception.InnerException != null)
						{
							// Only the first inner exception surfaces. Any other aggregated
							// exceptions are dropped.
							throw t.Exception.InnerException;
						}

						throw t.Exception;
					}
				});
		}

		/// <summary>
		/// Catch an exception and process with the given action
		/// </summary>
		public static async Task<T> MapException<T>(this Task<T> task, Func<Exception, Exception> catchAction)
		{
			try
			{
				return await task.ConfigureAwait(false);
			}
			catch (Exception ex)
			{
				// The caller's mapping decides what is thrown. If it returns null, the throw
				// raises a NullReferenceException instead.
				throw catchAction(ex);
			}
		}

		/// <summary>
		/// Put the task result logic down one level conceptionally
		/// 
		/// NOTE: Use me wisely. This is like a warmer/blanket.
		/// </summary>
		public static async Task<T> ToTypedTask<T>(this Task task)
		{
			await task.ConfigureAwait(false);
			// The value is always default(T), for example 0 for int or null for a reference type.
			// It never comes from the awaited task.
			return default(T);
		}

		/// <summary>
		/// Map the result of a task to the given function, thereby forming a new task of the mapped type
		/// </summary>
		public static Task<TResult> ContinueWithAsync<T, TResult>(this Task<T> task, Func<T, Task<TResult>> onResult)
		{
			// Task.FromException turns any caught error back into a faulted task carrying that
			// same exception.
			return task.ContinueWithAsyncOrFault(onResult, Task.FromException<TResult>);
		}

		/// <summary>
		/// Map the result of a task to the given function, catching any errors with the error handler, thereby forming a new
		/// task of the mapped type
		/// </summary>
		public static Task<TResult> ContinueWithAsyncOrFault<T, TResult>(this Task<T> task, Func<T, Task<TResult>> onResult, Func<Exception, Task<TResult>> onError)
		{
			return task.ContinueWithAsyncConfigured(onResult, onError, EnableFlag.Enabled);
		}

		/// <summary>
		/// Map the result of a task to the given function, catching any errors with the error handler, thereby forming a new
		/// task of the mapped type.  Specify the type of context to apply the continuation 
		/// </summary>
		public static async Task<TResult> ContinueWithAsyncConfigured<T, TResult>(this Task<T> task, Func<T, Task<TResult>> onResult, Func<Exception, Task<TResult>> onError, EnableFlag continueOn)
		{
			// EnableFlag.Enabled gives ConfigureAwait(false), so the continuation does not return
			// to the captured context. Disabled resumes on it, for example the UI thread.
			bool continueOnSynchronizationContext = continueOn == EnableFlag.Disabled;

			try
			{
				T result = await task.ConfigureAwait(continueOnSynchronizationContext);
				// onResult sits inside the try, so a failure inside it also reaches onError. It is
				// not limited to faults of the source task.
				return await onResult(result).ConfigureAwait(continueOnSynchronizationContext);
			}
			catch (Exception error)
			{
				return await onError(error).ConfigureAwait(continueOnSynchronizationContext);
			}
		}

		/// <summary>
		/// Map the result of a task to the given function, thereby forming a new task of the mapped type
		/// </summary>
		public static async Task<TResult> Select<T, TResult>(this Task<T> task, Func<T, TResult> onResult)
		{
			// A plain await captures the current context, so onResult runs on the UI thread when
			// called from it.
			return onResult(await task);
		}

		/// <summary>
		/// Map the result of a task to the given function, thereby forming a new task of the mapped type.  Specify the type of context to apply the continuation 
		/// </summary>
		public static async Task<TResult> SelectConfigured<T, TResult>(this Task<T> task, Func<T, TResult> onResult, EnableFlag continueOn)
		{
			bool continueOnSynchronizationContext = continueOn == EnableFlag.Disabled;
			T result = await task.ConfigureAwait(continueOnSynchronizationContext);
			return onResult(result);
		}

		/// <summary>
		/// Map the result of a task to the given function, thereby forming a new task of the mapped type
		/// </summary>
		public static Task<TResult> SelectOrFault<T, TResult>(this Task<T> task, Func<T, TResult> onResult, Func<Exception, TResult> onError)
		{
			return task.SelectOrFaultConfigured(onResult, onError, EnableFlag.Enabled);
		}

		/// <summary>
		/// Map the result of a task to the given function, thereby forming a new task of the mapped type.  Specify the type of context to apply the continuation 
		/// </summary>
		public static async Task<TResult> SelectOrFaultConfigured<T, TResult>(this Task<T> task, Func<T, TResult> onResult, Func<Exception, TResult> onError, EnableFlag continueOn)
		{
			bool continueOnSynchronizationContext = continueOn == EnableFlag.Disabled;
			try
			{
				T result = await task.ConfigureAwait(continueOnSynchronizationContext);
				// Exceptions thrown by onResult are also passed to onError.
				return onResult(result);
			}
			catch (Exception ex)
			{
				return onError(ex);
			}
		}

		/// <summary>
		/// Do something as a continuation of some task running, return the task result unmodified.  This is useful for doing things in a continuation 
		/// (like side effects and logging) but when you don't want to modifiy the overall result of the async call
		/// </summary>
		public static async Task<T> Tap<T>(this Task<T> task, Action<T> action)
		{
			T result = await task.ConfigureAwait(false);
			action(result);
			return result;
		}

		/// <summary>
		/// Do something as a continuation of some task running, return the task result unmodified.  This is useful for doing things in a continuation 
		/// (like side effects and logging) but when you don't want to modifiy the overall result of the async call
		/// </summary>
		public static Task<T> TapOrFault<T>(this Task<T> task, Action<T> action, Action<Exception> errorAction)
		{
			return task.ContinueWithAsyncOrFault(r =>
				{
					action(r);
					return Task.FromResult(r);
				},
				ex =>
				{
					errorAction(ex);
					// errorAction runs first, then the task faults again with the same exception.
					// That includes exceptions thrown by action itself.
					return Task.FromException<T>(ex);
				});
		}

		/// <summary>
		/// Do an async action as a continuation of some task running, return the task result unmodified.  This is useful for doing things in a continuation 
		/// (like side effects and logging) but when you don't want to modifiy the overall result of the async call
		/// </summary>
		public static Task<T> ThenOrFaultAsync<T>(this Task<T> task, Func<T, Task> action, Func<Exception, Task> errorAction)
		{
			// Both lambdas produce Task<T>, so the outer call yields Task<Task<T>>. Unwrap
			// flattens this into a Task<T> that follows the inner task.
			return task.ContinueWithAsyncOrFault<T, Task<T>>(
				async r =>
				{
					await action(r);
					return Task.FromResult(r);
				},
				async ex =>
				{
					await errorAction(ex);
					// The inner task is faulted, so the unwrapped result faults with ex after
					// errorAction finishes.
					return Task.FromException<T>(ex);
				}).Unwrap();
		}

		/// <summary>
		/// Do something as a continuation of some task running, return the task result unmodified.  This is useful for doing things in a continuation 
		/// (like side effects and logging) but when you don't want to modifiy the overall result of the async call
		/// </summary>
		public static Task<T> TapOrFaultConfigured<T>(this Task<T> task, Action<T> action, Action<Exception> errorAction, EnableFlag continueOn)
		{
			return task.ContinueWithAsyncConfigured(r =>
				{
					action(r);
					return Task.FromResult(r);
				},
				ex =>
				{
					errorAction(ex);
					return Task.FromException<T>(ex);
				}, continueOn);
		}

		/// <summary>
		/// A form of Then that passes the exception instead of the task result (to a single function.)  Does not allow you to 
		/// unwrap a faulting task, returns a non-faulting task
		/// </summary>
		public static Task<T> RecoverWith<T>(this Task<T> task, Func<Exception, T> errorAction)
		{
			// errorAction receives the whole AggregateException. For a canceled task, reading
			// t.Result throws, so the returned task faults instead of recovering.
			return task.ContinueWith(t => t.Status == TaskStatus.Faulted ?
				errorAction(t.Exception) :
				t.Result);
		}

		/// <summary>
		/// A form of Then that catches any exception and returns a failed result instead of the task result.
		/// Does not allow you to unwrap a faulting task, returns a non-faulting task
		/// </summary>
		public static async Task<Selteza.Shared.Utility.OperationResult> ToResult<T>(this Task<T> task)
		{
			try
			{
				await task.ConfigureAwait(false);
				// The result value is discarded, and only success or failure is reported. A
				// canceled source task throws here too and is returned as a Failure.
				return Selteza.Shared.Utility.OperationResult.Empty();
			}
			catch (Exception ex)
			{
				return Selteza.Shared.Utility.OperationResult.FromError(ex);
			}
		}
	}
}
