using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping
{
    /// <summary>
    /// A shipment type's ship date cutoff: when enabled, shipments processed after the cutoff time ship the next day
    /// </summary>
    public struct ShipmentDateCutoff
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentDateCutoff(bool enabled, TimeSpan cutoffTime)
        {
            Enabled = enabled;
            CutoffTime = cutoffTime;
        }

        /// <summary>
        /// Whether the cutoff applies
        /// </summary>
        public bool Enabled { get; }

        /// <summary>
        /// The time of day after which shipments ship the next day
        /// </summary>
        public TimeSpan CutoffTime { get; }
    }

    /// <summary>
    /// The ship date cutoffs kept per shipment type in ShippingSettingsEntity.ShipmentDateCutoffJson
    /// </summary>
    public static class ShipmentDateCutoffSettings
    {
        /// <summary>
        /// The cutoff of the shipment type (disabled, 3 PM, when none is kept)
        /// </summary>
        public static ShipmentDateCutoff GetShipmentDateCutoff(this ShippingSettingsEntity settings, ShipmentTypeCode shipmentType) =>
            Read(settings).TryGetValue(shipmentType, out ShipmentDateCutoff cutoff) ? cutoff : new ShipmentDateCutoff(false, TimeSpan.FromHours(15));

        /// <summary>
        /// Keep the cutoff of the shipment type
        /// </summary>
        public static void SetShipmentDateCutoff(this ShippingSettingsEntity settings, ShipmentTypeCode shipmentType, ShipmentDateCutoff cutoff)
        {
            Dictionary<ShipmentTypeCode, ShipmentDateCutoff> cutoffs = Read(settings);
            cutoffs[shipmentType] = cutoff;
            settings.ShipmentDateCutoffJson = JsonConvert.SerializeObject(cutoffs);
        }

        private static Dictionary<ShipmentTypeCode, ShipmentDateCutoff> Read(ShippingSettingsEntity settings) =>
            string.IsNullOrWhiteSpace(settings.ShipmentDateCutoffJson) ? new Dictionary<ShipmentTypeCode, ShipmentDateCutoff>() :
                JsonConvert.DeserializeObject<Dictionary<ShipmentTypeCode, ShipmentDateCutoff>>(settings.ShipmentDateCutoffJson);
    }
}
