using System;

namespace RenvaTia.Shipping.Carriers.UPS.LocalRating
{
    /// <summary>
    /// Exception for UPS best rate rating
    /// </summary>
    public class UpsBestRateRatingException : Exception
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UpsBestRateRatingException()
        {

        }
    }
}
