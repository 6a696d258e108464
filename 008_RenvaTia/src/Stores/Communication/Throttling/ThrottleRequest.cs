using System;
using System.Threading;

namespace RenvaTia.Stores.Communication.Throttling
{
    /// <summary>
    /// One call to a service that may throttle it: which API call it is, the request it sends, how long to wait
    /// before a retry, and the token that cancels the wait
    /// </summary>
    public class ThrottleRequest
    {
        private readonly Enum apiCall;

        /// <summary>
        /// Constructor
        /// </summary>
        public ThrottleRequest(Enum apiCall, object request = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            this.apiCall = apiCall;
            Request = request;
            CancellationToken = cancellationToken;
        }

        /// <summary>
        /// The request the call sends
        /// </summary>
        public object Request { get; }

        /// <summary>
        /// Cancels waiting on the throttle
        /// </summary>
        public CancellationToken CancellationToken { get; }

        /// <summary>
        /// Time to wait before retrying a throttled call
        /// </summary>
        public TimeSpan RetryInterval { get; private set; }

        /// <summary>
        /// The program's name of the API call
        /// </summary>
        public Enum GetRenvaTiaApiCall() => apiCall;

        /// <summary>
        /// Set the time to wait before retrying a throttled call
        /// </summary>
        public void SetRetryInterval(TimeSpan retryInterval) => RetryInterval = retryInterval;
    }
}
