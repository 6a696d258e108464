using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;
using RenvaTia.ApplicationCore;

namespace RenvaTia.Shipping.Carriers
{
    /// <summary>
    /// Component to retrieve shipment services by shipment type
    /// </summary>
    [ComponentRegistration(RegistrationScope.SingleInstance)]
    public class ShipmentTypeRegistry : IndexedRegistryBase<ShipmentTypeCode, ShipmentServiceBase>, IShipmentTypeFactory, IIndexedRegistry<ShipmentTypeCode, ShipmentServiceBase>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public ShipmentTypeRegistry(IIndex<ShipmentTypeCode, ShipmentServiceBase> services) : base(services)
        {
        }
    }
}
