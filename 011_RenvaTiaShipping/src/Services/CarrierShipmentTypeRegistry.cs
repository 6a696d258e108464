using Autofac.Features.Indexed;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Carriers;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Carrier-specific components indexed by shipment type
    /// </summary>
    public class CarrierShipmentTypeRegistry : IndexedRegistryBase<ShipmentTypeCode, CarrierShipmentType>, ICarrierShipmentTypeRegistry
    {
        public CarrierShipmentTypeRegistry(IIndex<ShipmentTypeCode, CarrierShipmentType> initializers) : base(initializers)
        {
        }
    }
}
