using RenvaTia.Shipping.Carriers.BestRate.Footnote;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.UPS.LocalRating.RateFootnotes
{
    /// <summary>
    /// The rate card account footnote for a shipment adapter, as the container hands it out
    /// </summary>
    public class UpsAccountFootnoteControl : RateCardAccountFootnote, IFootnoteShipmentSource
    {
        /// <summary>
        /// The shipment adapter used to calculate shipping rates
        /// </summary>
        public ICarrierShipmentAdapter ShipmentAdapter { get; set; }
    }
}
