using System.Collections.Generic;
using System.Linq;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services.Builders;
using RenvaTia.Shipping.Settings;

namespace RenvaTia.Shipping.Carriers.Postal
{
    /// <summary>
    /// Builds descriptions of postal shipments keyed by shipment
    /// </summary>
    public class PostalShipmentMapBuilder : ShipmentBuilderBase
    {
        private readonly ShippingSettings shippingSettings;
        private readonly ShipmentRateSource shipmentRateSource;

        /// <summary>
        /// Constructor
        /// </summary>
        protected PostalShipmentMapBuilder(ShipmentRateSource shipmentRateSource, ShippingSettingsManager2 shippingSettings)
        {
            this.shipmentRateSource = shipmentRateSource;
            this.shippingSettings = shippingSettings;
        }

        /// <summary>
        /// Get the shipment summaries for the given shipments
        /// </summary>
        public Dictionary<int, string> GetShipmentSummaries(IEnumerable<ShipmentEntity> shipments)
        {
            return shipmentRateSource.BuildShipmentMap(shipments.ToList(), shippingSettings);
        }
    }
}
