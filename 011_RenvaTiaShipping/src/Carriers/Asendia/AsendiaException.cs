using System;

namespace RenvaTia.Shipping.Carriers.Asendia
{
    /// <summary>
    /// An expection for an error in AsendiaShipmentType
    /// </summary>
    public class AsendiaException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AsendiaException(string message) : base(message)
        {
        }
    }
}
