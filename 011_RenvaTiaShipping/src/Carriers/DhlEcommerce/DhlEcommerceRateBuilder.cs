/*
 * Supplies the enabled DHL eCommerce service descriptions, keyed by int, for a set of shipments by
 * passing the shipments and the shipping settings to the injected ShipDateAdjuster. The builder
 * keeps no state beyond its two injected dependencies and is registered as one shared instance.
 */
using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.DhlEcommerce
{
    /// <summary>
    /// Service description builder for dhl ecommerce
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(RenvaTia.Shipping.Services.Builders.ShipmentBuilderBase), ShipmentTypeCode.DhlEcommerce, SingleInstance = true)]
    public class DhlEcommerceRateBuilder : RenvaTia.Shipping.Services.Builders.ShipmentBuilderBase
    {
        private readonly ShipDateAdjuster defaultProfileManager;
        private readonly ShippingSettings settingsRepository;

        /// <summary>
        /// Constructor
        /// </summary>
        public DhlEcommerceRateBuilder(ShipDateAdjuster defaultProfileManager, ShippingSettingsManager2 settingsRepository)
        {
            this.defaultProfileManager = defaultProfileManager;
            this.settingsRepository = settingsRepository;
        }

        /// <summary>
        /// Get the service descriptions for the given shipments
        /// </summary>
        public Dictionary<int, string> GetServiceDescriptions(IEnumerable<ShipmentEntity> profileShipments)
        {
            // The shipments are turned into a list before being passed on, so a lazy sequence is
            // enumerated only once here.
            return defaultProfileManager.GetEnabledServices(profileShipments.ToList(), settingsRepository);
        }
    }
}
