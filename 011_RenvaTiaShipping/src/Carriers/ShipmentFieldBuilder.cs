/*
 * Supplies shipment descriptions for the listed shipment types, each resolved through component
 * registration as a single shared instance. BuildDescriptions ignores the shipments it is given
 * and returns a new, empty dictionary, so callers get no description for any shipment of these
 * types.
 */
using System.Collections.Generic;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Services.Builders;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Builder for shipment types that have no field descriptions.
    /// </summary>
    [ComponentRegistration2(typeof(ShipmentBuilderBase), ShipmentTypeCode.iParcel, SingleInstance = true)]
    [ComponentRegistration2(typeof(ShipmentBuilderBase), ShipmentTypeCode.None, SingleInstance = true)]
    [ComponentRegistration2(typeof(ShipmentBuilderBase), ShipmentTypeCode.AmazonSWA, SingleInstance = true)]
    [ComponentRegistration2(typeof(ShipmentBuilderBase), ShipmentTypeCode.Asendia, SingleInstance = true)]
    [ComponentRegistration2(typeof(ShipmentBuilderBase), ShipmentTypeCode.DhlExpress, SingleInstance = true)]
    [ComponentRegistration2(typeof(ShipmentBuilderBase), ShipmentTypeCode.Other, SingleInstance = true)]
    [ComponentRegistration2(typeof(ShipmentBuilderBase), ShipmentTypeCode.BestRate, SingleInstance = true)]
    [ComponentRegistration2(typeof(ShipmentBuilderBase), ShipmentTypeCode.Amazon, SingleInstance = true)]
    public class ShipmentFieldBuilder : ShipmentBuilderBase
    {
        /// <summary>
        /// Build descriptions for the given shipments, which are always empty
        /// </summary>
        public Dictionary<int, string> BuildDescriptions(IEnumerable<ShipmentEntity> shipments)
        {
            // A new dictionary is returned on each call, so entries a caller adds to it do not
            // affect later results. An empty or null sequence gives the same result, because the
            // sequence is never read.
            return new Dictionary<int, string>();
        }
    }
}
