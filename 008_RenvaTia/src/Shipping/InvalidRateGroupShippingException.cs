using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// Rating gave rates of which some are not valid for the shipment; the shipping window shows those it has
    /// </summary>
    public class InvalidRateGroupShippingException : ShippingException
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public InvalidRateGroupShippingException(RateResult invalidRates, string message) : base(message)
        {
            InvalidRates = invalidRates;
        }

        /// <summary>
        /// The rates rating gave
        /// </summary>
        public RateResult InvalidRates { get; }
    }
}
