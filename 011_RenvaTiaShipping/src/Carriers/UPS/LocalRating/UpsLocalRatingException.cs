using System;
using RenvaTia.Shipping.Carriers.UPS;

namespace RenvaTia.Shipping.Carriers.Ups.LocalRating
{
    /// <summary>
    /// A UPS local rating error: rate or zone tables that can't be read, or a shipment they can't rate
    /// </summary>
    [Serializable]
    public class UpsLocalRatingException : UpsException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UpsLocalRatingException(string message) : base(message)
        { }

        /// <summary>
        /// Constructor
        /// </summary>
        public UpsLocalRatingException(string message, Exception inner) : base(message, inner)
        { }
    }
}
