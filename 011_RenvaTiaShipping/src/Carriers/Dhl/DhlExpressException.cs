using System;

namespace RenvaTia.Shipping.Carriers.Dhl
{
    /// <summary>
    /// An error in a DHL Express shipment
    /// </summary>
    public class DhlExpressException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public DhlExpressException(string message) : base(message)
        {
        }
    }
}
