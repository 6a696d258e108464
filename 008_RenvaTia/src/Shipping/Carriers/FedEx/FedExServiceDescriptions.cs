using System.Collections.Generic;
using System.Linq;
using Selteza.Shared.ComponentRegistration;
using Selteza.Shared.Utility;
using RenvaTia.Data.Model.EntityClasses;
using RenvaTia.Shipping.Carriers.FedEx.Enums;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// The services the FedEx shipment editor lists for its shipments: those FedEx offers between their addresses that
    /// the shipping settings don't exclude, and the services the shipments already have
    /// </summary>
    [ComponentRegistration2(typeof(ShippingRateProvider), ShipmentTypeCode.FedEx)]
    public class FedExServiceDescriptions : ShippingRateProvider
    {
        /// <summary>
        /// The services by code, with their descriptions
        /// </summary>
        public Dictionary<int, string> GetDescriptions(IEnumerable<ShipmentEntity> shipments)
        {
            List<ShipmentEntity> loaded = shipments.ToList();

            return FedExRules.GetAvailableServiceTypesForShipments(loaded).Cast<int>()
                .Intersect(ShipmentTypeManager.ResolveShipmentType(ShipmentTypeCode.FedEx).GetAvailableServiceTypes())
                .Union(loaded.Select(shipment => shipment.FedEx.Service))
                .ToDictionary(service => service, service => EnumDescriptions.GetDescription((FedExServiceType) service));
        }
    }
}
