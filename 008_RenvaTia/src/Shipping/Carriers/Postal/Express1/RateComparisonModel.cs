using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Editing.Rating;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// The rates compared by ComparisonRatingProvider: the original rates and the discounted ones
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class RateComparisonModel
    {
        /// <summary>
        /// The original rates
        /// </summary>
        public List<RateItem> OriginalRates { get; set; }

        /// <summary>
        /// The discounted rates
        /// </summary>
        public List<RateItem> DiscountedRates { get; set; }
    }
}
