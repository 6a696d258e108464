using System.Collections.Generic;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.BestRate
{
    /// <summary>
    /// The rates of a shipment type that could not rate the shipment: none, with the error it gave
    /// </summary>
    public class RateResultWithError : RateResult
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public RateResultWithError(ShippingException shippingException) : base(new List<RateItem>())
        {
            ShippingException = shippingException;
        }

        /// <summary>
        /// The error the shipment type gave
        /// </summary>
        public ShippingException ShippingException { get; }
    }
}
