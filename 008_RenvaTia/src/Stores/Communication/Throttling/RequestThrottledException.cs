using System;

namespace RenvaTia.Stores.Communication.Throttling
{
    /// <summary>
    /// The service refused a call because too many were made: the throttled client waits and retries it
    /// </summary>
    public class RequestThrottledException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RequestThrottledException(string message) : base(message)
        {
        }
    }
}
