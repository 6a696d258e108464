using System;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// ShippingException that indicates a package has invalid dimensions
    /// </summary>
    public class InvalidPackageDimensionsException : ShippingException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InvalidPackageDimensionsException()
            : base()
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public InvalidPackageDimensionsException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public InvalidPackageDimensionsException(string message, System.Exception ex)
            : base(message, ex)
        {

        }
    }
}
