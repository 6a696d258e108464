/*
 * Ties the Express1 Endicia shipment type to the postal service lookup and adds no members beyond
 * a constructor.
 */
using RenvaTia.Shipping.Carriers.Postal.Endicia.Express1;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Express1 Endicia specific service lookup
    /// </summary>
    public class Express1EndiciaPostalCarrierExtended : PostalServiceLookup
    {
        /// <summary>
        /// Passes both arguments straight to the base lookup, so only an Express1 Endicia shipment
        /// type can back this lookup.
        /// </summary>
        public Express1EndiciaPostalCarrierExtended(Express1EndiciaShipmentType shipmentType, ShippingSettingsManager2 carrierSettings) :
            base(shipmentType, carrierSettings)
        {
            //Empty on purpose
        }
    }
}
