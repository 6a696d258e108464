using RenvaTia.Data.Model.EntityClasses;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RenvaTia.Shipping.Carriers.Api
{
    /// <summary>
    /// API for communicating with the carrier's shipping system.
    /// </summary>
    public interface CarrierApiClient
    {
        /// <summary>
        /// Processes the shipments with <paramref name="shipments"/>
        /// </summary>
        Task UploadShipmentsAsync(StoreEntity store, List<ShipmentEntity> shipments);
    }
}
