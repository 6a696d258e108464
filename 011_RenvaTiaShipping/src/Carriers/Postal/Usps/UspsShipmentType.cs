/*
 * Defines UspsShipmentType as a PostalServiceLookup that adds no behavior and passes both
 * constructor arguments unchanged to the base.
 */
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal.Usps
{
    public class UspsShipmentType : PostalServiceLookup
    {
        public UspsShipmentType(ShipmentRateSource store, ShippingSettingsManager2 shippingSettings) : base(store, shippingSettings)
        {

        }
    }
}
