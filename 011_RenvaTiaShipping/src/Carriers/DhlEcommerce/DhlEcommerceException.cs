using System;
using System.Runtime.Serialization;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce
{
    /// <summary>
    /// Exception thrown when there is an issue pertaining to DHL eCommerce integration
    /// </summary>
    [Serializable]
    public class DhlEcommerceException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceException() : base() { }

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceException(string message) : base(message) { }

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceException(string message, Exception innerException) : base (message, innerException) { }

        /// <summary>
        /// Constructor
        /// </summary>
        protected DhlEcommerceException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
