using System;
using System.Threading.Tasks;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Something that may have failed with an exception
    /// </summary>
    public interface Fallible
    {
        /// <summary>The exception it failed with, or null</summary>
        Exception Exception { get; }
    }

    /// <summary>
    /// The result of an operation: its value on success, else a message and/or exception
    /// </summary>
    public struct Result2<T> : Fallible
    {
        string message;

        public Result2(bool success, T value, string message) : this(success, value, message, null) { }

        public Result2(bool success, T value, Exception exception) : this(success, value, null, exception) { }

        public Result2(bool success, T value, string message, Exception exception)
        {
            Successful = success;
            Value = value;
            this.message = message;
            Exception = exception;
            Handled = false;
        }

        /// <summary>Whether the operation succeeded</summary>
        public bool Successful { get; set; }

        /// <summary>Whether the operation succeeded</summary>
        public bool Success => Successful;

        /// <summary>Whether the operation failed</summary>
        public bool Failure => !Successful;

        /// <summary>Whether a handler dealt with the failure</summary>
        public bool Handled { get; set; }

        /// <summary>The value</summary>
        public T Value { get; set; }

        /// <summary>The exception of a failure</summary>
        public Exception Exception { get; set; }

        /// <summary>The message, else the exception's message</summary>
        public string Message => message ?? Exception?.Message;

        public static Result2<T> FromSuccess(T value) => new Result2<T>(true, value, (string) null);

        public static Result2<T> FromValue(T value) => FromSuccess(value);

        public static Result2<T> FromError(string message) => new Result2<T>(false, default(T), message);

        public static Result2<T> FromError(Exception exception) => new Result2<T>(false, default(T), exception);

        public static Result2<T> FromError(string message, T value) => new Result2<T>(false, value, message);

        public static Result2<T> FromException(Exception exception) => FromError(exception);

        /// <summary>The exception of a failure, made from its message when it has none</summary>
        private Exception GetException() => Exception ?? new InvalidOperationException(message);

        /// <summary>Call onSuccess with the value, or onError with the exception</summary>
        public TResult Match<TResult>(Func<T, TResult> onSuccess, Func<Exception, TResult> onError) =>
            Successful ? onSuccess(Value) : onError(GetException());

        /// <summary>On success the result of func on the value, else this failure</summary>
        public Result2<TResult> Bind<TResult>(Func<T, Result2<TResult>> func) =>
            Successful ? func(Value) : new Result2<TResult>(false, default(TResult), message, Exception);

        /// <summary>On success the result of func on the value, else this failure</summary>
        public OperationResult Bind(Func<T, OperationResult> func) => Successful ? func(Value) : ToVoidResult();

        /// <summary>Same as Bind</summary>
        public Result2<TResult> Then<TResult>(Func<T, Result2<TResult>> func) => Bind(func);

        /// <summary>On success func of the value as a success, else this failure</summary>
        public Result2<TResult> Map<TResult>(Func<T, TResult> func) =>
            Bind(x => Result2<TResult>.FromSuccess(func(x)));

        /// <summary>This success when the predicate holds for its value, else a failure</summary>
        public Result2<T> Filter(Func<T, bool> predicate) =>
            Successful && !predicate(Value) ? FromError("The value does not meet the condition.") : this;

        /// <summary>Run the action with the value on success</summary>
        public Result2<T> Do(Action<T> action)
        {
            if (Successful)
            {
                action(Value);
            }

            return this;
        }

        /// <summary>Run the action with the exception on failure</summary>
        public Result2<T> OnFailure(Action<Exception> action)
        {
            if (!Successful)
            {
                action(GetException());
            }

            return this;
        }

        /// <summary>This result without its value</summary>
        public OperationResult ToVoidResult() =>
            Successful ? OperationResult.Success() : OperationResult.FromError(GetException());

        /// <summary>A value as a success</summary>
        public static implicit operator Result2<T>(T value) => FromSuccess(value);

        /// <summary>The result without its value</summary>
        public static implicit operator OperationResult(Result2<T> result) => result.ToVoidResult();
    }

    /// <summary>
    /// The result of an operation without a value
    /// </summary>
    public struct OperationResult : Fallible
    {
        readonly bool failed;
        readonly string message;

        OperationResult(bool failed, string message, Exception exception)
        {
            this.failed = failed;
            this.message = message;
            Exception = exception;
        }

        public bool IsSuccess => !failed;

        public bool Failure => failed;

        public Exception Exception { get; }

        public string Message => message ?? Exception?.Message;

        public static OperationResult Success() => new OperationResult(false, null, null);

        public static OperationResult FromSuccess() => Success();

        public static OperationResult Empty() => Success();

        public static OperationResult FromError(string message) => new OperationResult(true, message, null);

        public static OperationResult FromError(Exception exception) => new OperationResult(true, null, exception);

        private Exception GetException() => Exception ?? new InvalidOperationException(message);

        /// <summary>On success the result of func, else this failure</summary>
        public OperationResult Bind(Func<OperationResult> func) => failed ? this : func();

        /// <summary>On success the result of func, else this failure</summary>
        public Result2<T> Bind<T>(Func<Result2<T>> func) =>
            failed ? new Result2<T>(false, default(T), message, Exception) : func();

        /// <summary>On success the task of func, else a task faulted with this failure</summary>
        public Task<T> Map<T>(Func<Task<T>> func) => failed ? Task.FromException<T>(GetException()) : func();

        /// <summary>On success the value of func as a success, else this failure</summary>
        public Result2<T> Map<T>(Func<T> func) => Bind<T>(() => Result2<T>.FromSuccess(func()));

        /// <summary>Run the action on success</summary>
        public OperationResult Do(Action action)
        {
            if (!failed)
            {
                action();
            }

            return this;
        }

        /// <summary>Run the action with the exception on failure</summary>
        public OperationResult OnFailure(Action<Exception> action)
        {
            if (failed)
            {
                action(GetException());
            }

            return this;
        }
    }

    /// <summary>
    /// The outcome of a handled task
    /// </summary>
    public class TaskResult
    {
        public bool Successful { get; set; }

        public bool Handled { get; set; }

        public Exception Exception { get; set; }
    }
}
