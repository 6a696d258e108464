using System;

namespace RenvaTia.Stores.Platforms.BigCommerce
{
    /// <summary>
    /// Exception used to indicate that the user chose to cancel throttle waiting
    /// </summary>
    [Serializable]
    public class BigCommerceWebClientThrottleWaitCancelException : BigCommerceException
    {
        /// <summary>
        /// Protected ctor
        /// </summary>
        protected BigCommerceWebClientThrottleWaitCancelException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
        }
    }
}
