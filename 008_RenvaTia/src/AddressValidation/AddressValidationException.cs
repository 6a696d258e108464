using System;
using System.Runtime.Serialization;

namespace RenvaTia.AddressValidation
{
    /// <summary>
    /// Exception thrown when address validation fails
    /// </summary>
    [Serializable]
    public class AddressValidationException : Exception
    {
        /// <summary>
        /// Initializes a new instance
        /// </summary>
        public AddressValidationException()
        {
        }

        /// <summary>
        /// Initializes a new instance with a message
        /// </summary>
        public AddressValidationException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance with a message and inner exception
        /// </summary>
        public AddressValidationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        protected AddressValidationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
