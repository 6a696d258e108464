/*
 * Signals a failed email throttle; each constructor marks it as ErrorCodes.TemporaryFailure,
 * directly or through the base constructor.
 */
using System;

namespace RenvaTia.Email
{
    /// <summary>
    /// Exception to indicated that Throttling has failed.
    /// </summary>
    class EmailThrottleException : EmailException
    {
        public EmailThrottleException()
        {
            // No error code reaches the base constructor here, so it is assigned afterwards.
            ErrorNumber = ErrorCodes.TemporaryFailure;
        }

        public EmailThrottleException(string message) : base(message, ErrorCodes.TemporaryFailure)
        {
        }

        public EmailThrottleException(string message, Exception exception) : base(message, exception, ErrorCodes.TemporaryFailure)
        {
        }
    }
}
