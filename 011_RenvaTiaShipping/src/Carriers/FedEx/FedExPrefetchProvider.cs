using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;
using Selteza.Shared.ComponentRegistration;

namespace RenvaTia.Shipping.Carriers.FedEx
{
    /// <summary>
    /// Provides the prefetch path for loading FedEx shipments
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierPrefetchBase), ShipmentTypeCode.FedEx)]
    public class FedExPrefetchProvider : CarrierPrefetchBase
    {
        /// <summary>
        /// Gets the prefetch path for loading FedEx shipments and their packages.
        /// </summary>
        public PrefetchPath GetPrefetchPath() =>
            DataPrefetchPaths.Create(
                ShipmentEntity.PrefetchPathFedEx,
                FedExShipmentEntity.PrefetchPathPackages);
    }
}
