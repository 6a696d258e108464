using RenvaTia.Shipping.Carriers.Postal.Usps.Express1;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Express1 for USPS shipment map builder.
    /// </summary>
    public class Express1UspsPostalCarrier : PostalShipmentMapBuilder
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public Express1UspsPostalCarrier(Express1UspsShipmentType shipmentType, ShippingSettingsManager2 shippingSettings) :
            base(shipmentType, shippingSettings)
        {
            //Empty on purpose
        }
    }
}
