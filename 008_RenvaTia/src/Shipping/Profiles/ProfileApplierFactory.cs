using Autofac.Features.Indexed;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Profiles
{
    /// <summary>
    /// The profile applier of a shipment type, as the appliers are registered keyed by their shipment types; a
    /// profile of no shipment type is applied by the one of ShipmentTypeCode.None
    /// </summary>
    [ComponentRegistration(RegistrationScope.ImplementedInterfaces)]
    public class ProfileApplierFactory : IProfileApplierFactory
    {
        private readonly IIndex<ShipmentTypeCode, IProfileApplier> appliers;

        /// <summary>
        /// Constructor
        /// </summary>
        public ProfileApplierFactory(IIndex<ShipmentTypeCode, IProfileApplier> appliers)
        {
            this.appliers = appliers;
        }

        /// <summary>
        /// The applier of the shipment type
        /// </summary>
        public IProfileApplier GetApplier(ShipmentTypeCode? shipmentType) => appliers[shipmentType ?? ShipmentTypeCode.None];
    }
}
