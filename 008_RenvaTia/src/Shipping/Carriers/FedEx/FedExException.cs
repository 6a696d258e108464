using System;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Exception to represent any problem when communicating with or using FedEx
    /// </summary>
    public class FedExException : Exception
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public FedExException()
            : base()
        {

        }

        /// <summary>
        /// Constructor taking just a message.
        /// </summary>
        public FedExException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor taking the message and an inner exception
        /// </summary>
        public FedExException(string message, Exception ex)
            : base(message, ex)
        {

        }

        /// <summary>
        /// The actual error code from the carrier. AKA carrier specific errors
        /// </summary>
        public virtual long Code
        {
            // This base type always reports zero. Subclasses that carry an error number from the
            // carrier override this getter, so callers can read Code without checking the
            // exception's concrete type.
            get { return 0; }
        }
    }
}
