using System;
using System.Runtime.Serialization;

namespace RenvaTia.Stores.Platforms.Shopify
{
    /// <summary>
    /// Error while communicating with Shopify
    /// </summary>
    [Serializable]
    public class ShopifyException : Exception
    {
        /// <summary>
        /// Constructor for use with an error message
        /// </summary>
        public ShopifyException(string message) : base(message)
        {
        }

        /// <summary>
        /// Constructor for use with an error message and inner exception
        /// </summary>
        public ShopifyException(string message, Exception innerException) : base(message, innerException)
        {
        }

        /// <summary>
        /// Constructor for deserialization
        /// </summary>
        protected ShopifyException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
