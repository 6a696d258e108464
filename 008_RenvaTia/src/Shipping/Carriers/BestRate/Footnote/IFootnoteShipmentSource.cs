using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.BestRate.Footnote
{
    /// <summary>
    /// Represents information necessary to build a rate footnote
    /// </summary>
    public interface IFootnoteShipmentSource
    {
        /// <summary>
        /// The shipment adapter used to calculate shipping rates
        /// </summary>
        ICarrierShipmentAdapter ShipmentAdapter { get; set; }
    }
}
