using System;

namespace RenvaTia.Shipping.ShipSense
{
    /// <summary>
    /// Exception that is thrown when ShipSense data can't be read or written
    /// </summary>
    public class ShipSenseException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipSenseException(string message)
            : base(message)
        {

        }

        /// <summary>
        /// Constructor
        /// </summary>
        public ShipSenseException(string message, Exception inner)
            : base(message, inner)
        {

        }
    }
}
