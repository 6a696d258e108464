using System;

namespace RenvaTia.Email
{
    /// <summary>
    /// Exception thrown when working with emails
    /// </summary>
    public class EmailException : Exception
    {
        // error code for lookup purposes
        private ErrorCodes errorCode;
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public EmailException()
        {
            ErrorNumber = ErrorCodes.UnknownError;
        }

        /// <summary>
        /// Constructor that takes a message
        /// </summary>
        public EmailException(string message) : base(message)
        {
            ErrorNumber = ErrorCodes.UnknownError;
        }

        /// <summary>
        /// Constructor that takes a message and an error code
        /// </summary>
        public EmailException(string message, ErrorCodes errorCode) : base(message)
        {
            ErrorNumber = errorCode;
        }
        
        /// <summary>
        /// Constructor that takes a message and inner exception
        /// </summary>
        public EmailException(string message, Exception innerException)
            : this(message, innerException, ErrorCodes.UnknownError)
        {
        }

        /// <summary>
        /// Constructor that takes a message, inner exception and an error code
        /// </summary>
        public EmailException(string message, Exception innerException, ErrorCodes errorCode)
            : base(message, innerException)
        {
            ErrorNumber = errorCode;
        }

        /// <summary>
        /// Accessor for the error code associated with this exception
        /// </summary>
        public ErrorCodes ErrorNumber
        {
            get { return errorCode; }
            set { errorCode = value; }
        }

        /// <summary>
        /// Does this error allow for retries at this point in time
        /// </summary>
        /// <remarks>
        /// This asks: "if there were (IsFinal) retries left, should the caller attempt them?"
        /// as opposed to "can it be retried now?"  This allows callers to distinguish "retry in a bit" from "the email has failed once and for all."
        /// </remarks>
        public bool RetryAllowed
        {
            get
            {
                switch (ErrorNumber)
                {
                    // Unknown error is whatever internal enumerations report
                    case ErrorCodes.UnknownError:
                    // Connection errors may resolve themselves in the future, okay to retry
                    case ErrorCodes.ConnectionError:
                    case ErrorCodes.ConnectionTimeout:
                    // For connection lost, we should retry at least once in a different thread
                    case ErrorCodes.ConnectionLost:
                    case ErrorCodes.SendingAlert:
                        return true;

                    // No reason to retry for these errors since they would simply fail again
                    case ErrorCodes.AttachmentTrimmedByLayout:
                    case ErrorCodes.AttachmentExceedsLimits:
                    case ErrorCodes.AttachmentExceedsMessagesSizeLimit:
                    case ErrorCodes.AttachmentNotFound:
                    case ErrorCodes.AttachmentAccessDenied:
                    case ErrorCodes.InvalidAddress:
                    case ErrorCodes.SendAnonymous:
                    case ErrorCodes.InvalidMimeMessage:
                        return false;
                }

                // Default to letting the retry happen, software progress demands it
                return true;
            }
        }
    }
}
