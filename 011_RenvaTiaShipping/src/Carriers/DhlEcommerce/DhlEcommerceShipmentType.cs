/*
 * Registers a DHL eCommerce ShipmentBuilder as one shared instance whose constructor stores a ship
 * date adjuster, a settings manager and an account resolver in read-only fields.
 */
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce
{
    /// <summary>
    /// Shipment type for DHL eCommerce
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(ShipmentBuilder), ShipmentTypeCode.DhlEcommerce, SingleInstance = true)]
    public class DhlEcommerceShipmentType : ShipmentBuilder
    {
        private readonly ShipDateAdjuster shipDateAdjuster;
        private readonly ShippingSettingsManager2 settingsRepository;
        private readonly CarrierAccountResolver accountRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceShipmentType(
            ShipDateAdjuster shipDateAdjuster,
            ShippingSettingsManager2 settingsRepository,
            CarrierAccountResolver accountRepository)
        {
            // Dependencies are stored as given, with no null checks, and cannot be replaced after
            // construction because the fields are readonly.
            this.shipDateAdjuster = shipDateAdjuster;
            this.settingsRepository = settingsRepository;
            this.accountRepository = accountRepository;
        }
    }
}
