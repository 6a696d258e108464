using RenvaTia.Shipping.Carriers.Postal.Usps.Express1;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// Express1 USPS specific service lookup
    /// </summary>
    public class Express1UspsPostalCarrierExtended : PostalServiceLookup
    {
        /// <summary>
        /// The narrower parameter type ties the shared lookup to the Express1 USPS shipment type;
        /// all behavior comes from PostalServiceLookup.
        /// </summary>
        public Express1UspsPostalCarrierExtended(Express1UspsShipmentType shipmentType, ShippingSettingsManager2 carrierSettings) :
            base(shipmentType, carrierSettings)
        {
            //Empty on purpose
        }
    }
}
