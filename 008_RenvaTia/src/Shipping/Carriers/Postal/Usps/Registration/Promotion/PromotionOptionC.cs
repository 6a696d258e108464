using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration.Promotion
{
    /// <summary>
    /// Promotion option
    /// </summary>
    public class PromotionOptionC : PostalCarrierBase
    {
        /// <summary>
        /// Is the promotion still going on?
        /// </summary>
        public bool IsEnabled() => true;

        /// <summary>
        /// Label to show
        /// </summary>
        public string GetLabel() => ResourceLookup.b("", 4);
    }
}
