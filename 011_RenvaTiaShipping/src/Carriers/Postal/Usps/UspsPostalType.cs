using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    /// <summary>
    /// Shipment map builder for USPS shipments
    /// </summary>
    public class UspsPostalType : PostalShipmentMapBuilder
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public UspsPostalType(ShipmentRateSource rateSource, ShippingSettingsManager2 settings)
            : base(rateSource, settings)
        { }
    }

}
