using System;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Exception thrown when counter rates credentials are missing
    /// </summary>
    public class MissingCounterRatesCredentialException : ShippingException
    {
        /// <summary>
        /// Constructor that takes a message but no inner exception
        /// </summary>
        public MissingCounterRatesCredentialException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor that takes a message and inner exception
        /// </summary>
        public MissingCounterRatesCredentialException(string message, Exception innerException)
            : base(message, innerException)
        {

        }
    }
}
