using Autofac.Features.Indexed;
using RenvaTia.ApplicationCore;
using RenvaTia.Shipping.Carriers;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Carrier-specific components indexed by shipment type
    /// </summary>
    [ComponentRegistration]
    public class CarrierShipmentTypeRegistry : IndexedRegistryBase<ShipmentTypeCode, CarrierShipmentType>, ICarrierShipmentTypeRegistry, ICarrierProvider
    {
        public CarrierShipmentTypeRegistry(IIndex<ShipmentTypeCode, CarrierShipmentType> initializers) : base(initializers)
        {
        }

        /// <summary>
        /// The carrier of the given shipment type
        /// </summary>
        public CarrierShipmentType GetCarrier(ShipmentTypeCode shipmentType) => Get(shipmentType);
    }
}
