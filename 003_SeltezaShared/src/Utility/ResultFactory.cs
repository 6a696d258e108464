using System;

namespace Selteza.Shared.Utility
{
    /// <summary>
    /// Factory methods for creating results
    /// </summary>
    public struct ResultFactory
    {
        /// <summary>
        /// Create a successful result with the given value
        /// </summary>
        public static Result2<T> Success<T>(T value) =>
            new Result2<T>(true, value, (string) null);

        /// <summary>
        /// Create a successful result with the given value and message
        /// </summary>
        public static Result2<T> SuccessWithMessage<T>(T value, string message) =>
            new Result2<T>(true, value, message);

        /// <summary>
        /// Create a failed result with the given message
        /// </summary>
        public static Result2<T> Failure<T>(string message) =>
            new Result2<T>(false, default(T), message);

        /// <summary>
        /// Create a failed result with the given message and value
        /// </summary>
        public static Result2<T> FailureWithValue<T>(string message, T value) =>
            new Result2<T>(false, value, message);

        /// <summary>
        /// Create a failed result from the given exception
        /// </summary>
        public static Result2<T> FailureFromException<T>(Exception exception) =>
            new Result2<T>(false, default(T), exception);

        /// <summary>
        /// Create a failed result from the given exception and value
        /// </summary>
        public static Result2<T> FailureFromExceptionWithValue<T>(Exception exception, T value) =>
            new Result2<T>(false, value, exception);

        /// <summary>
        /// Create a failed result with the given message and exception
        /// </summary>
        public static Result2<T> FailureWithException<T>(string message, Exception exception) =>
            new Result2<T>(false, default(T), message, exception);

        /// <summary>
        /// Create a successful result with the given value
        /// </summary>
        public static Result2<T> FromSuccess<T>(T value) => Success(value);

        /// <summary>
        /// Create a failed result with the given message
        /// </summary>
        public static Result2<T> FromError<T>(string message) => Failure<T>(message);

        /// <summary>
        /// Create a failed result from the given exception
        /// </summary>
        public static Result2<T> FromError<T>(Exception exception) => FailureFromException<T>(exception);

        /// <summary>
        /// Create a failed result with the given message and value
        /// </summary>
        public static Result2<T> FromError<T>(string message, T value) => FailureWithValue(message, value);

        /// <summary>
        /// Create a failed result with the given message and exception
        /// </summary>
        public static Result2<T> FromError<T>(string message, Exception exception) => FailureWithException<T>(message, exception);
    }
}
