using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Services;

namespace RenvaTia.Shipping.Carriers.Postal.Express1
{
    /// <summary>
    /// The Express1 settings and the shipment that SettingsRatingProvider's settings link works on
    /// </summary>
    [ComponentRegistration(ComponentLifetime.Self)]
    public class ShipmentSettingsProcessor
    {
        /// <summary>
        /// The Express1 settings
        /// </summary>
        public Express1Settings Settings { get; set; }

        /// <summary>
        /// The shipment
        /// </summary>
        public ICarrierShipmentAdapter ShipmentAdapter { get; set; }
    }
}
