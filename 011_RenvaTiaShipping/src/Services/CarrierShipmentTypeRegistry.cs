using Autofac.Features.Indexed;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Carriers;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Carrier-specific components indexed by shipment type
    /// </summary>
    public class CarrierShipmentTypeRegistry : IndexedRegistryBase<ShipmentTypeCode, CarrierAccountSource>, ICarrierShipmentTypeRegistry
    {
        public CarrierShipmentTypeRegistry(IIndex<ShipmentTypeCode, CarrierAccountSource> initializers) : base(initializers)
        {
        }
    }
}
