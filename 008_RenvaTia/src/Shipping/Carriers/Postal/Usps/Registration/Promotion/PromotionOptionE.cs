using Selteza.Shared.Threading;

namespace RenvaTia.Shipping.Carriers.Postal.Usps.Registration.Promotion
{
    /// <summary>
    /// Promotion option
    /// </summary>
    public class PromotionOptionE : PostalCarrierBase
    {
        /// <summary>
        /// Is the promotion still going on?
        /// </summary>
        public bool IsEnabled() => false;

        /// <summary>
        /// Label to show
        /// </summary>
        public string GetLabel() => ResourceLookup.b("", 19);
    }
}
