using System;
using System.Collections.Generic;

namespace RenvaTia.Stores.Communication.Throttling
{
    /// <summary>
    /// How long to wait before retrying the given API calls once the service has throttled one of them
    /// </summary>
    public class ThrottleRule<T>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ThrottleRule(TimeSpan retryInterval, IEnumerable<T> apiCalls)
        {
            RetryInterval = retryInterval;
            ApiCalls = new List<T>(apiCalls);
        }

        /// <summary>
        /// Time to wait before retrying a throttled call
        /// </summary>
        public TimeSpan RetryInterval { get; }

        /// <summary>
        /// The API calls the rule applies to
        /// </summary>
        public IList<T> ApiCalls { get; }
    }
}
