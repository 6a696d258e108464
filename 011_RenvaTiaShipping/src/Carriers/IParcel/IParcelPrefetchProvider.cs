using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.IParcel
{
    /// <summary>
    /// Provides the prefetch path for loading iParcel shipments
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierPrefetchBase), ShipmentTypeCode.iParcel)]
    public class IParcelPrefetchProvider : CarrierPrefetchBase
    {
        /// <summary>
        /// Gets the prefetch path for loading iParcel shipments and their packages.
        /// </summary>
        public PrefetchPath GetPrefetchPath() =>
            DataPrefetchPaths.Create(
                ShipmentEntity.PrefetchPathIParcel,
                IParcelShipmentEntity.PrefetchPathPackages);
    }
}
