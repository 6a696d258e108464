using Selteza.Shared.ComponentRegistration;
using RenvaTia.Data;
using RenvaTia.Data.Model.EntityClasses;

namespace RenvaTia.Shipping.Carriers.Endicia
{
    /// <summary>
    /// Prefetch path provider for Endicia shipments
    /// </summary>
    [ComponentRegistrationAttribute2(typeof(CarrierPrefetchBase), ShipmentTypeCode.Endicia)]
    [ComponentRegistrationAttribute2(typeof(CarrierPrefetchBase), ShipmentTypeCode.Express1Endicia)]
    public class EndiciaPrefetchProvider : CarrierPrefetchBase
    {
        /// <summary>
        /// Get the rate shop prefetch path
        /// </summary>
        public PrefetchPath GetPrefetchPath()
        {
            return DataPrefetchPaths.Create(ShipmentEntity.PrefetchPathPostal, PostalShipmentEntity.PrefetchPathEndicia);
        }
    }
}
