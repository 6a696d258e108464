using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Express1 for endicia shipment map builder.
    /// </summary>
    public class Express1EndiciaPostalCarrier : PostalShipmentMapBuilder
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Express1EndiciaPostalCarrier"/> class.
        /// </summary>
        public Express1EndiciaPostalCarrier(Express1EndiciaShipmentType shipmentType, ShippingSettingsManager2 shippingSettings) :
            base(shipmentType, shippingSettings)
        {
            //Empty on purpose
        }
    }
}
