using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.UPS.Enums;

namespace RenvaTia.Shipping.Carriers.UPS
{
    /// <summary>
    /// The services the UPS shipment editor lists for its shipments: the UPS services the shipping settings don't
    /// exclude, and the services the shipments already have
    /// </summary>
    [ComponentRegistration2(typeof(ShippingRateProvider), ShipmentTypeCode.UpsOnLineTools)]
    public class UpsServiceDescriptions : ShippingRateProvider
    {
        /// <summary>
        /// The services by code, with their descriptions
        /// </summary>
        public Dictionary<int, string> GetDescriptions(IEnumerable<ShipmentEntity> shipments) =>
            ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.UpsOnLineTools).GetAvailableServiceTypes()
                .Union(shipments.Select(shipment => shipment.Ups.Service))
                .ToDictionary(service => service, service => EnumDescriptions.GetDescription((UpsServiceType) service));
    }
}
