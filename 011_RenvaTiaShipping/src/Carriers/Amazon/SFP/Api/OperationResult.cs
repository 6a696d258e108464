/*
 * Represents an operation outcome as an immutable value holding a success flag and a message:
 * Success hands back one cached empty-message result, Failure builds a failed one, and equality
 * compares both fields by value.
 */
using System;

namespace RenvaTia.Shipping.Carriers.Amazon.SFP.Api
{
    /// <summary>
    /// Result of an operation that either succeeded or failed with a message
    /// </summary>
    public struct OperationResult : IEquatable<OperationResult>
    {
        static readonly OperationResult success = new OperationResult(true, string.Empty);
        readonly bool isSuccess;
        readonly string message;

        OperationResult(bool isSuccess, string message)
        {
            this.isSuccess = isSuccess;
            // Null is stored as empty, so Failure(null) equals Failure(string.Empty).
            this.message = message ?? string.Empty;
        }

        public bool IsSuccess
        {
            get { return isSuccess; }
        }

        public string Message
        {
            get { return message; }
        }

        public bool Equals(OperationResult other)
        {
            // String == compares ordinally, so messages differing only in letter case are unequal.
            return isSuccess == other.isSuccess &&
                   message == other.message;
        }

        public override bool Equals(object obj)
        {
            // Null or any object that is not an OperationResult yields false.
            return obj is OperationResult && Equals((OperationResult) obj);
        }

        public override int GetHashCode()
        {
            // Combines the same two fields that Equals compares, so equal results hash equally.
            return isSuccess.GetHashCode() ^ Message.GetHashCode();
        }

        public static bool operator !=(OperationResult first, OperationResult second)
        {
            return !first.Equals(second);
        }

        public static bool operator ==(OperationResult first, OperationResult second)
        {
            return first.Equals(second);
        }

        public static OperationResult Success()
        {
            return success;
        }

        public static OperationResult Failure(string message)
        {
            return new OperationResult(false, message);
        }
    }
}
