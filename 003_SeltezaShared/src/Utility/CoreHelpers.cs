using System;
using System.Collections.Generic;
using System.Reactive;
using System.Threading;
using System.Threading.Tasks;
using Selteza.Shared.Extensions;
using log4net;
using NDesk.Options;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Class for helping with extension methods without polluting
    /// the commonly used linq namespaces.
    /// </summary>
    public static class CoreHelpers
    {
        /// <summary>
        /// Helper function to get the correct func type in
        /// a call to another function.
        /// </summary>
        public static Func<T> AsFunc<T>(this Func<T> func) => func;

        /// <summary>
        /// Helper function to get the correct func type in
        /// a call to another function.
        /// </summary>
        public static Func<T1, T2> AsFunc2<T1, T2>(this Func<T1, T2> func) => func;

        /// <summary>
        /// Helper function to get the correct func type in
        /// a call to another function.
        /// </summary>
        public static Func<T1, T2, T3> AsFunc3<T1, T2, T3>(this Func<T1, T2, T3> func) => func;

        /// <summary>
        /// Helper function to get the correct func type in
        /// a call to another function.
        /// </summary>
        public static Func<T1, T2, T3, T4> AsFunc4<T1, T2, T3, T4>(this Func<T1, T2, T3, T4> func) => func;

        /// <summary>
        /// Converting an action into a func
        /// </summary>
        public static Func<Unit> ToUnitFunc(this Action action) =>
            () =>
            {
                action();
                return Unit.Default;
            };

        /// <summary>
        /// Converting an action into a func
        /// </summary>
        public static Func<T, Unit> ToUnitFunc2<T>(this Action<T> action) =>
            (x) =>
            {
                action(x);
                return Unit.Default;
            };

        /// <summary>
        /// Converting an action into a func
        /// </summary>
        public static Func<T1, T2, Unit> ToUnitFunc3<T1, T2>(this Action<T1, T2> action) =>
            (x, y) =>
            {
                action(x, y);
                return Unit.Default;
            };

        /// <summary>
        /// Converting an action into a func
        /// </summary>
        public static Func<T1, T2, T3, Unit> ToUnitFunc4<T1, T2, T3>(this Action<T1, T2, T3> action) =>
            (x, y, z) =>
            {
                action(x, y, z);
                return Unit.Default;
            };

        /// <summary>
        /// Dispose of an object after it's no longer used
        /// </summary>
        public static T2 UseDisposable<T1, T2>(T1 obj, Func<T1, T2> bind)
            where T1 : IDisposable
        {
            using (T1 toDispose = obj)
            {
                return bind(obj);
            }
        }

        /// <summary>
        /// Task version of UseDisposable
        /// </summary>
        public static Task<T2> UseDisposableAsync<T1, T2>(T1 obj, Func<T1, Task<T2>> bind)
            where T1 : IDisposable =>
            UseDisposableTaskAsync(Task.FromResult(obj), bind);

        /// <summary>
        /// Task version of UseDisposable where the first parameter is also a task
        /// </summary>
        public static async Task<T2> UseDisposableTaskAsync<T1, T2>(Task<T1> objFactory, Func<T1, Task<T2>> bind)
            where T1 : IDisposable
        {
            T1 obj = await objFactory.ConfigureAwait(false);
            using (obj)
            {
                return await bind(obj).ConfigureAwait(false);
            }
        }

        private static readonly TimeSpan SmallRetryDelay = TimeSpan.FromMilliseconds(1);

        /// <summary>
        /// Parse the text as a bool, returning a failed result when it can't be parsed
        /// </summary>
        public static Result2<bool> ParseBoolResult(string text)
        {
            bool result;

            if (!bool.TryParse(text, out result))
            {
                return ResultFactory.Failure<bool>(OptionValues.DecodeString("", 10) + text + OptionValues.DecodeString("", 10));
            }
            else
            {
                return Result2<bool>.FromSuccess(result);
            }
        }

        /// <summary>
        /// Parse the text as an int, returning a failed result when it can't be parsed
        /// </summary>
        public static Result2<int> ParseIntResult(string text)
        {
            int result;
            if (!int.TryParse(text, out result))
            {
                return ResultFactory.Failure<int>(OptionValues.DecodeString("", 19) + text + OptionValues.DecodeString("", 19));
            }
            else
            {
                return Result2<int>.FromSuccess(result);
            }
        }

        /// <summary>
        /// Parse the text as a long, returning a failed result when it can't be parsed
        /// </summary>
        public static Result2<long> ParseLongResult(string text)
        {
            long result;
            if (!long.TryParse(text, out result))
            {
                return ResultFactory.Failure<long>(OptionValues.DecodeString("", 1) + text + OptionValues.DecodeString("", 1));
            }
            else
            {
                return Result2<long>.FromSuccess(result);
            }
        }

        /// <summary>
        /// Parse the text as a decimal, returning a failed result when it can't be parsed
        /// </summary>
        public static Result2<decimal> ParseDecimalResult(string text)
        {
            decimal result;
            if (!decimal.TryParse(text, out result))
            {
                return ResultFactory.Failure<decimal>(OptionValues.DecodeString("", 14) + text + OptionValues.DecodeString("", 14));
            }
            else
            {
                return Result2<decimal>.FromSuccess(result);
            }
        }

        /// <summary>
        /// Parse the text as an enum value, returning a failed result when it can't be parsed
        /// </summary>
        public static Result2<T> ParseEnumResult<T>(string text) where T : struct
        {
            T result;
            if (!Enum.TryParse(text, out result))
            {
                return ResultFactory.Failure<T>(OptionValues.DecodeString("", 17) + text + OptionValues.DecodeString("", 17));
            }
            else
            {
                return Result2<T>.FromSuccess(result);
            }
        }

        /// <summary>
        /// Create an Xml document from the string format, handling any errors parsing the string
        /// </summary>
        public static Result2<System.Xml.XmlDocument> LoadXmlResult(string xmlText)
        {
            return TryInvoke(() => { System.Xml.XmlDocument doc = new System.Xml.XmlDocument(); doc.LoadXml(xmlText); return doc; });
        }

        /// <summary>
        /// Deserialize the string into the given value, handling any errors deserializing the string and
        /// returning the error as part of the response
        /// </summary>
        public static Result2<T> ParseResult<T>(string text)
        {
            return TryInvoke(() => Serialization.Deserialize<T>(text));
        }

        /// <summary>
        /// Returns the Result of the function, catching any exceptions on the way
        /// </summary>
        public static Result2<T> TryInvoke<T>(Func<T> func)
        {
            try
            {
                return Result2<T>.FromSuccess(func());
            }
            catch (Exception ex)
            {
                return Result2<T>.FromException(ex);
            }
        }


        /// <summary>
        /// Returns the Result of the function, turning any exception on the way into a faulted task
        /// </summary>
        public static Task<T> TryInvokeAsync<T>(Func<Task<T>> func)
        {
            try
            {
                return func();
            }
            catch (Exception ex)
            {
                return Task.FromException<T>(ex);
            }
        }

        /// <summary>
        /// Executes up to the retries count the given function returning the result of the
        /// function that encapsulates any exceptions on the way.  The retry will only be attempted
        /// if the failure function returns true.
        /// </summary>
        public static Result2<T> RetryWithFilter<T>(Func<T> func, int retriesCount, Func<Exception, bool> failure) =>
            RetryWithDelay(func, retriesCount, SmallRetryDelay, failure);

        /// <summary>
        /// <see cref="RetryWithFilter{T}(Func{T}, int, Func{Exception, bool})"/>
        /// </summary>
        public static Result2<T> RetryWithDelay<T>(Func<T> func, int retriesCount, 
            TimeSpan retryDelay, Func<Exception, bool> failure) =>
            RetryWithDelayAndLog(func, retriesCount, retryDelay, failure, LogHelper.GetLogger());

        /// <summary>
        /// <see cref="RetryWithFilter{T}(Func{T}, int, Func{Exception, bool})"/>
        /// </summary>
        public static Result2<T> RetryWithFilterAndLog<T>(Func<T> func, int retriesCount, Func<Exception, bool> failure, ILog log) =>
            func.Retry(retriesCount, SmallRetryDelay,
                ex => failure(ex) ? OperationResult.Success() : OperationResult.FromError(ex), log);

        /// <summary>
        /// <see cref="RetryWithFilter{T}(Func{T}, int, Func{Exception, bool})"/>
        /// </summary>
        public static Result2<T> RetryWithDelayAndLog<T>(Func<T> func, int retriesCount,
            TimeSpan retryDelay, Func<Exception, bool> failure, ILog log) =>
            func.Retry(retriesCount, retryDelay,
                ex => failure(ex) ? OperationResult.Success() : OperationResult.FromError(ex), log);

        /// <summary>
        /// Same as retry, but for tasks and with async
        /// </summary>
        public static Task<T> RetryAsyncWithFilter<T>(Func<Task<T>> func, int retriesCount, Func<Exception, bool> failure) =>
            RetryAsyncWithFilterAndLog(func, retriesCount, failure, LogHelper.GetLogger());

        /// <summary>
        /// <see cref="RetryAsyncWithFilter{T}(Func{Task{T}}, int, Func{Exception, bool})"/>
        /// </summary>
        public static Task<T> RetryAsyncWithDelay<T>(Func<Task<T>> func, int retriesCount, TimeSpan retryDelay, Func<Exception, bool> failure) =>
            RetryAsyncWithDelayAndLog(func, retriesCount, retryDelay, failure, LogHelper.GetLogger());

        /// <summary>
        /// <see cref="RetryAsyncWithFilter{T}(Func{Task{T}}, int, Func{Exception, bool})"/>
        /// </summary>
        public static Task<T> RetryAsyncWithFilterAndLog<T>(Func<Task<T>> func, int retriesCount, 
            Func<Exception, bool> failure, ILog log) =>
            func.RetryAsync(retriesCount, SmallRetryDelay,
                ex => failure(ex) ? OperationResult.Success() : OperationResult.FromError(ex), log);

        /// <summary>
        /// <see cref="RetryAsyncWithFilter{T}(Func{Task{T}}, int, Func{Exception, bool})"/>
        /// </summary>
        public static Task<T> RetryAsyncWithDelayAndLog<T>(Func<Task<T>> func, int retriesCount,
            TimeSpan retryDelay, Func<Exception, bool> failure, ILog log) =>
            func.RetryAsync(retriesCount, retryDelay,
                ex => failure(ex) ? OperationResult.Success() : OperationResult.FromError(ex), log);

        /// <summary>
        /// Pattern for executing retries using recursion.  If the handler allows a retry and retries
        /// remain, the func will be called again after the delay.  Otherwise, the failure is returned.
        /// </summary>
        private static Result2<T> Retry<T>(this Func<T> func, int retriesCount,
            TimeSpan retryDelay, Func<Exception, OperationResult> handler, ILog log) =>
            TryInvoke(func)
                .Match<Result2<T>>(Result2<T>.FromSuccess, ex => HandleException(retriesCount, handler, log, ex)
                    .Do(() => Thread.Sleep(retryDelay))
                    .Bind(() => Retry(func, retriesCount - 1, retryDelay, handler, log)));

        /// <summary>
        /// Pattern for executing retries using recursion.  If the handler allows a retry and retries
        /// remain, the func will be called again after the delay.  Otherwise, the task faults.
        /// </summary>
        private static Task<T> RetryAsync<T>(this Func<Task<T>> func, int retriesCount, 
            TimeSpan retryDelay, Func<Exception, OperationResult> handler, ILog log) =>
            TaskExtensions2.ContinueWithAsyncOrFault<T, T>(TryInvokeAsync(func), Task.FromResult,
                ex => TaskExtensions2.ContinueWithAsync<Unit, T>(
                    HandleException(retriesCount, handler, log, ex)
                        .Map(() => TaskExtensions2.ToTypedTask<Unit>(Task.Delay(retryDelay))),
                    _ => RetryAsync(func, retriesCount - 1, retryDelay, handler, log)));

        /// <summary>
        /// Determine whether we should retry the exception based on the exception itself and the
        /// number of retries remaining.
        /// </summary>
        private static OperationResult HandleException(int retriesCount, Func<Exception, OperationResult> handler,
            ILog log, Exception ex) =>
            handler(ex)
                .Bind(() => EvaluateRetriesCount(retriesCount, ex)
                    .Do(() => LogFailure(log, ex, retriesCount))
                    .OnFailure(e => LogError(log, e)));

        /// <summary>
        /// Log a warning about the occurring fault-tolerance strategy error.
        /// </summary>
        private static void LogFailure(ILog log, Exception ex, int retriesCount) =>
            log.Warn(String.Format(OptionValues.DecodeString("", 17), ex.GetType().Name, retriesCount), ex);

        /// <summary>
        /// Log an error about the failure to recover using the fault-tolerance strategy.
        /// </summary>
        private static void LogError(ILog log, Exception ex) =>
            log.Error(OptionValues.DecodeString("", 3), ex);

        /// <summary>
        /// The given exception should be retried.  If there are additional retries to attempt,
        /// succeed.  Otherwise, retry attempts have been exhausted and should fail.
        /// </summary>
        private static OperationResult EvaluateRetriesCount(int retriesCount, Exception ex) =>
            retriesCount <= 0 ?
                OperationResult.FromError(ex) : OperationResult.Success();
    }

    /// <summary>
    /// Equality comparer that compares objects by a selected property
    /// </summary>
    public class DelegateEqualityComparer<T, U> : EqualityComparer<T> where T : class
    {
        private readonly Func<T, U> property;

        public DelegateEqualityComparer(Func<T, U> selector)
        {
            property = selector;
        }

        public override bool Equals(T x, T y) =>
            !(x is null) && !(y is null) &&
            object.Equals(property(x), property(y));

        public override int GetHashCode(T obj) =>
            obj is null ? 0 : EqualityComparer<U>.Default.GetHashCode(property(obj));
    }

    /// <summary>
    /// Simple class to provide a chainable form for creating equality comparer objects
    /// </summary>
    public static class EqualityComparerFactory
    {
        public static DelegateEqualityComparer<T, U> ToComparer<T, U>(Func<T, U> selector) where T : class =>
            new DelegateEqualityComparer<T, U>(selector);
    }
}
