using System;
using System.Runtime.Serialization;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Defines what the user said after being told we must pause our http call to avoid exceeding the rate limit
    /// </summary>
    [Serializable]
    public class ShopifyWebClientThrottleWaitCancelException : ShopifyException
    {
        /// <summary>
        /// Deserialization ctor
        /// </summary>
        protected ShopifyWebClientThrottleWaitCancelException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }      
    }
}
