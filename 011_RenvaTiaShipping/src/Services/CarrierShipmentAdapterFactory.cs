using Autofac;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Services
{
    /// <summary>
    /// Resolves the carrier specific adapter for a shipment
    /// </summary>
    [Selteza.Shared.ComponentRegistration.ComponentRegistration(Selteza.Shared.ComponentRegistration.RegistrationScope.ImplementedInterfaces)]
    public class CarrierShipmentAdapterFactory : ShipmentAdapterResolver
    {
        private readonly ILifetimeScope lifetimeScope;

        /// <summary>
        /// Constructor
        /// </summary>
        public CarrierShipmentAdapterFactory(ILifetimeScope lifetimeScope)
        {
            this.lifetimeScope = lifetimeScope;
        }

        /// <summary>
        /// Get the adapter registered for the shipment's type
        /// </summary>
        public ICarrierShipmentAdapter Get(ShipmentEntity shipment)
        {
            return lifetimeScope.ResolveKeyed<ICarrierShipmentAdapter>(shipment.ShipmentTypeCode,
                new TypedParameter(typeof(ShipmentEntity), shipment));
        }
    }
}
